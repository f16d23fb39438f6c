// Stand-in for the runtime's data access (GeneXus.Data, GeneXus.Data.NTier), which no registry serves: own code
// written from the program's calls, handing the SQL on to Npgsql (PostgreSQL). A cursor class of the program
// describes its statements and parameters; the provider runs them and fills the program's buffers row by row.
using System;
using Npgsql;
using NpgsqlTypes;
using GeneXus.Application;

namespace GeneXus.Data
{
   public enum GXType
   {
      Char,
      VarChar,
      Int16,
      Int64,
      Date,
      Boolean
   }

   /// <summary>
   /// The current row of a cursor; column ids are 1-based, in the order of the SELECT.
   /// </summary>
   public interface IFieldGetter
   {
      string getString( int id, int size );
      string getVarchar( int id );
      short getShort( int id );
      long getLong( int id );
      bool getBool( int id );
      DateTime getGXDate( int id );
      bool wasNull( int id );
   }
}

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      private string connectionString ;
      private NpgsqlConnection connection ;

      public GxDataStore( string connectionString )
      {
         this.connectionString = connectionString;
      }

      /// <summary>
      /// The open connection, opened on first use.
      /// </summary>
      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection( connectionString );
               connection.Open( );
            }
            return connection;
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose( );
            connection = null;
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>
      /// Gives the context a data store for each connection string of the settings.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( System.Configuration.ConnectionStringSettings settings in System.Configuration.ConfigurationManager.ConnectionStrings )
         {
            context.GetDataStore( settings.Name);
         }
      }
   }

   public class ParDef
   {
      /// <summary>
      /// A value of a statement: its placeholder name and its type. Length and decimals are the attribute's.
      /// </summary>
      public ParDef( string name, GXType type, int length, int decimals )
      {
         Name = name;
         Type = type;
      }

      public string Name { get; private set; }
      public GXType Type { get; private set; }
   }

   public abstract class Cursor
   {
      protected Cursor( string name, string stmt, ParDef[] parms )
      {
         Stmt = stmt;
         Parms = parms;
      }

      public string Stmt { get; private set; }
      public ParDef[] Parms { get; private set; }
   }

   /// <summary>
   /// A SELECT read row by row. Its SQL names each value as :name, name being the value's ParDef.
   /// </summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name, string stmt, ParDef[] parms ) : base( name, stmt, parms )
      {
      }
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
      string getDataStoreName( );
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public abstract class DataStoreHelperBase : IDataStoreHelper
   {
      public abstract Cursor[] getCursors( );

      public virtual string getDataStoreName( )
      {
         return "Default";
      }

      /// <summary>
      /// For a cursor whose statement depends on its constraints: new Object[]{ sql, short[] omitted }, where
      /// omitted[i] is 1 when the statement leaves out value i of execute().
      /// </summary>
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         return null;
      }

      public abstract void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] parms );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private IGxContext context ;
      private IDataStoreHelper helper ;
      private Object[][] buffers ;
      private Cursor[] cursors ;
      private Object[][] constraints ;
      private NpgsqlDataReader[] readers ;
      private int[] status ;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         constraints = new Object[cursors.Length][];
         readers = new NpgsqlDataReader[cursors.Length];
         status = new int[cursors.Length];
      }

      /// <summary>
      /// Keeps the constraints (parms[0]) from which the cursor's statement is built at execute.
      /// </summary>
      public void dynParam( int cursor, Object[] parms )
      {
         constraints[cursor] = (Object[])parms[0];
      }

      /// <summary>
      /// Runs the cursor with the values that its statement uses, and reads the first row.
      /// </summary>
      public void execute( int cursor, Object[] parms )
      {
         close( cursor);
         string stmt = cursors[cursor].Stmt;
         short[] omitted = new short[parms.Length];
         if ( constraints[cursor] != null )
         {
            Object[] dynamicStatement = helper.getDynamicStatement( cursor, context, constraints[cursor]);
            stmt = (string)dynamicStatement[0];
            omitted = (short[])dynamicStatement[1];
         }
         NpgsqlCommand command = new NpgsqlCommand( stmt, context.GetDataStore( helper.getDataStoreName( ) ).Connection );
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( omitted[i] == 0 )
            {
               ParDef parm = cursors[cursor].Parms[i];
               command.Parameters.Add( new NpgsqlParameter( parm.Name, DbType( parm.Type ) ) { Value = parms[i] } );
            }
         }
         readers[cursor] = command.ExecuteReader( );
         readNext( cursor);
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor] != null && readers[cursor].Read( ) )
         {
            status[cursor] = 0;
            helper.getResults( cursor, new FieldGetter( readers[cursor] ), buffers[cursor]);
         }
         else
         {
            status[cursor] = 101;
         }
      }

      /// <summary>
      /// 101 once the cursor is past its last row, else 0.
      /// </summary>
      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         if ( readers[cursor] != null )
         {
            readers[cursor].Dispose( );
            readers[cursor] = null;
         }
      }

      private static NpgsqlDbType DbType( GXType type )
      {
         switch ( type )
         {
            case GXType.Int16 :
               return NpgsqlDbType.Smallint;
            case GXType.Int64 :
               return NpgsqlDbType.Bigint;
            case GXType.Date :
               return NpgsqlDbType.Date;
            case GXType.Boolean :
               return NpgsqlDbType.Boolean;
            default :
               return NpgsqlDbType.Text;
         }
      }

      private class FieldGetter : IFieldGetter
      {
         private NpgsqlDataReader reader ;

         public FieldGetter( NpgsqlDataReader reader )
         {
            this.reader = reader;
         }

         /// <summary>
         /// A char column, without its trailing blanks.
         /// </summary>
         public string getString( int id, int size )
         {
            return getVarchar( id ).TrimEnd( ' ');
         }

         public string getVarchar( int id )
         {
            return wasNull( id ) ? "" : reader.GetString( id - 1);
         }

         public short getShort( int id )
         {
            return wasNull( id ) ? (short)0 : reader.GetInt16( id - 1);
         }

         public long getLong( int id )
         {
            return wasNull( id ) ? 0 : reader.GetInt64( id - 1);
         }

         public bool getBool( int id )
         {
            return ! wasNull( id ) && reader.GetBoolean( id - 1);
         }

         public DateTime getGXDate( int id )
         {
            return wasNull( id ) ? DateTime.MinValue : reader.GetDateTime( id - 1);
         }

         public bool wasNull( int id )
         {
            return reader.IsDBNull( id - 1);
         }
      }
   }
}
