/*
 * Gets the signed-in user's id and runs one parameterised SELECT on UserCustomizations by that id
 * and the given key. It returns the first matching value, or "" when nothing matches. execute runs
 * initialize, which builds the data store provider over the output buffer, before executePrivate
 * runs the cursor. executeUdp wraps execute for callers that want a return value, as
 * loadcolumnsselectorstate does.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Returns the XML the signed-in user saved under a key in UserCustomizations, "" when there is
   /// none.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           out string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         // initialize must come first: it resets the result to "" and creates pr_default, which
         // executePrivate uses.
         initialize();
         executePrivate();
         aP1_GridStateXML=this.AV9GridStateXML;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         string aP1_GridStateXML ;
         execute(aP0_GridStateKey, out aP1_GridStateXML);
         return aP1_GridStateXML ;
      }

      void executePrivate( )
      {
         // The id returned by getid becomes the first cursor value and is matched against
         // UserCustomizationsId.
         AV10UserId = new GeneXus.Programs.genexussecurity.SdtGAMUser( context).getid( );
         /* Using cursor P00B12 */
         pr_default.execute(0, new Object[] {AV10UserId, AV8GridStateKey});
         // The provider's execute has already read the first row. Status 101 means no row matched,
         // so the result keeps the "" set in initialize. Only the first row is used, even when
         // several match.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9GridStateXML = P00B12_A1173UserCustomizationsValue[0];
         }
         // Disposes the cursor's reader. Npgsql allows one open reader per connection, so a reader
         // left open would block the next command on that connection.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9GridStateXML = "";
         AV10UserId = "";
         // A one-element array that getResults writes the row's value into. It sits at index 0 of
         // the outer buffer array, which matches cursor 0.
         P00B12_A1173UserCustomizationsValue = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(),
            new Object[][] {
                new Object[] {
               P00B12_A1173UserCustomizationsValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV8GridStateKey ;
      private String AV9GridStateXML ;
      private String AV10UserId ;
      private IDataStoreProvider pr_default ;
      private String[] P00B12_A1173UserCustomizationsValue ;
   }

   public class loadgridstate__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Cursor[] getCursors( )
      {
         ParDef[] prmP00B12 ;
         prmP00B12 = new ParDef[] {
         new ParDef("AV10UserId",GXType.VarChar,40,0) ,
         new ParDef("AV8GridStateKey",GXType.VarChar,200,0)
         };
         return new Cursor[] {
             new ForEachCursor("P00B12", "SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = :AV10UserId and UserCustomizationsKey = :AV8GridStateKey", prmP00B12)
         };
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
