/*
 * Test host for the xUnit tests: runs the web program behind nginx and a fastcgi Mono server, and
 * offers helpers to send requests, fill the session, seed the PostgreSQL tables and build
 * grid-state XML. The Host constructor finds the repository, builds two web folders, starts
 * fastcgi and then nginx, and polls until the session page answers 200. Dispose stops nginx, kills
 * fastcgi and deletes the temporary root. Tests share one Host through the "host" collection, and
 * parallel runs are switched off, so tests that clear and seed the shared tables never overlap.
 * SetSession posts to SessionPage, which copies the fields into the session, so a later request
 * with the same cookie jar finds them there.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace JsonStockVehicle.Tests
{
   /// <summary>
   /// Serves the program as start.sh does (nginx in front of fastcgi-mono-server4), from two copies of web/ over the
   /// tests' database: "/" with jsonstockvehicleww_Execute granted, "/denied/" without it.
   /// </summary>
   public class Host : IDisposable
   {
      /// <summary>
      /// A GUID makes the root unique per Host. The web folders, logs and the rewritten nginx.conf
      /// all live under it, and Dispose deletes it.
      /// </summary>
      private readonly string root = Path.Combine( Path.GetTempPath( ), "jsonstock-tests-" + Guid.NewGuid( ).ToString( "N" ) );
      /// <summary>
      /// The port nginx will listen on, chosen by FreePort before nginx binds it.
      /// </summary>
      private readonly int port = FreePort( );
      private readonly Process fastcgi;

      public Host( )
      {
         string repo = AppDomain.CurrentDomain.BaseDirectory;
         while ( ! File.Exists( Path.Combine( repo, "web", "web.config" ) ) )
         {
            // Trimming the trailing slash first makes GetDirectoryName return the parent and not
            // the same folder, e.g. "/repo/tests/bin/Debug/" becomes "/repo/tests/bin/Debug" and
            // then "/repo/tests/bin".
            repo = Path.GetDirectoryName( repo.TrimEnd( '/' ) );
         }
         // The two folders differ only in the GAMPermissions value written into their web.config.
         MakeWebFolder( repo, WebFolder, "jsonstockvehicleww_Execute" );
         MakeWebFolder( repo, DeniedFolder, "" );
         int fastcgiPort = FreePort( );
         Directory.CreateDirectory( Path.Combine( root, "tmp" ) );
         // exec replaces the shell with the server, so the Kill in Dispose reaches the server
         // itself. One server hosts both applications, "/" from WebFolder and "/denied" from
         // DeniedFolder, and writes its output to fastcgi.log under root.
         fastcgi = Process.Start( "sh", $"-c 'exec fastcgi-mono-server4 /applications=/:{WebFolder},/denied:{DeniedFolder} /socket=tcp:127.0.0.1:{fastcgiPort} >{root}/fastcgi.log 2>&1'" );
         // Copies the repository's nginx.conf with its listen address, fastcgi upstream and web
         // root swapped for this host's. "root web;" is resolved against the -p prefix, that is
         // root. A replacement only applies where the file holds that exact text.
         File.WriteAllText( Path.Combine( root, "nginx.conf" ), File.ReadAllText( Path.Combine( repo, "nginx.conf" ) )
            .Replace( "127.0.0.1:8080", "127.0.0.1:" + port ).Replace( "127.0.0.1:9000", "127.0.0.1:" + fastcgiPort ).Replace( "root ../web;", "root web;" ) );
         // Waits only for the nginx command to return; the server keeps running until the stop
         // signal sent by Dispose.
         Process.Start( "nginx", $"-c {root}/nginx.conf -p {root}/" ).WaitForExit( );
         // Polls up to 120 times at 500 ms, about a minute. A refused connection comes back from
         // Send as Status 0, so the loop keeps waiting. After the last try the constructor returns
         // whether or not the page answered.
         for ( int i = 0; i < 120 && Get( "/sessionpage.aspx", new CookieContainer( ) ).Status != 200; i++ )
         {
            Thread.Sleep( 500 );
         }
      }

      public Uri BaseUri => new Uri( "http://127.0.0.1:" + port );
      public string WebFolder => Path.Combine( root, "web" );
      public string DeniedFolder => Path.Combine( root, "denied" );

      public void Dispose( )
      {
         // Uses the same config and prefix as the start, so the stop signal reaches the running
         // nginx.
         Process.Start( "nginx", $"-c {root}/nginx.conf -p {root}/ -s stop" ).WaitForExit( );
         fastcgi.Kill( );
         Directory.Delete( root, true );
      }

      /// <summary>
      /// web/ with this assembly's pages, the tests' connection string and the granted permissions.
      /// </summary>
      private static void MakeWebFolder( string repo, string folder, string permissions )
      {
         Directory.CreateDirectory( Path.Combine( folder, "bin" ) );
         // Copies every dll from the test output, this assembly included, so the handler types
         // registered below can be loaded from bin.
         foreach ( string dll in Directory.GetFiles( AppDomain.CurrentDomain.BaseDirectory, "*.dll" ) )
         {
            File.Copy( dll, Path.Combine( folder, "bin", Path.GetFileName( dll ) ) );
         }
         XmlDocument config = new XmlDocument( );
         config.Load( Path.Combine( repo, "web", "web.config" ) );
         ( (XmlElement)config.SelectSingleNode( "//connectionStrings/add[@name='Default']" ) ).SetAttribute( "connectionString", Db.ConnectionString );
         ( (XmlElement)config.SelectSingleNode( "//appSettings/add[@key='GAMPermissions']" ) ).SetAttribute( "value", permissions );
         XmlNode handlers = config.SelectSingleNode( "//httpHandlers" );
         // Registers each page as a handler at its class name plus ".aspx", with the type given as
         // "namespace.class, assembly name", e.g. "JsonStockVehicle.Tests.SessionPage, " followed
         // by this assembly's name.
         foreach ( Type page in new[] { typeof( SessionPage ), typeof( CallerPage ) } )
         {
            XmlElement add = config.CreateElement( "add" );
            add.SetAttribute( "verb", "*" );
            add.SetAttribute( "path", page.Name + ".aspx" );
            add.SetAttribute( "type", page.FullName + ", " + page.Assembly.GetName( ).Name );
            handlers.AppendChild( add );
         }
         config.Save( Path.Combine( folder, "web.config" ) );
      }

      private static int FreePort( )
      {
         // Port 0 lets the OS pick a free loopback port. Stopping the listener releases it for the
         // server that binds it later.
         TcpListener listener = new TcpListener( IPAddress.Loopback, 0 );
         listener.Start( );
         int port = ( (IPEndPoint)listener.LocalEndpoint ).Port;
         listener.Stop( );
         return port;
      }

      public Response Get( string path, CookieContainer jar, bool ajax = false )
      {
         // The path is relative and resolved against BaseUri by Send.
         return Send( new HttpRequestMessage( HttpMethod.Get, path ), jar, ajax );
      }

      /// <summary>
      /// Puts the grid state and the column choice into the session of the jar's user, as the grid does.
      /// </summary>
      public void SetSession( CookieContainer jar, string gridState, string columns = "" )
      {
         HttpRequestMessage request = new HttpRequestMessage( HttpMethod.Post, "/sessionpage.aspx" );
         request.Content = new FormUrlEncodedContent( new Dictionary<string, string> { { "JsonStockVehicleWWGridState", gridState }, { "JsonStockVehicleWWColumnsSelector", columns } } );
         Assert.Equal( 200, Send( request, jar, false ).Status );
      }

      private Response Send( HttpRequestMessage request, CookieContainer jar, bool ajax )
      {
         // Each call builds a new client but reuses the caller's jar, so session cookies carry
         // across requests made with that jar.
         using ( HttpClient client = new HttpClient( new HttpClientHandler { CookieContainer = jar } ) { BaseAddress = BaseUri } )
         {
            if ( ajax )
            {
               // Marks the request with the GxAjaxRequest header when the caller asks for an ajax
               // call.
               request.Headers.Add( "GxAjaxRequest", "1" );
            }
            try
            {
               // Blocking on Result wraps failures such as a refused connection in
               // AggregateException. The catch turns them into Status 0 with an empty body.
               HttpResponseMessage response = client.SendAsync( request ).Result;
               return new Response
               {
                  Status = (int)response.StatusCode,
                  Headers = response.Headers.Concat( response.Content.Headers ).ToDictionary( h => h.Key, h => string.Join( ",", h.Value ), StringComparer.OrdinalIgnoreCase ),
                  Body = response.Content.ReadAsStringAsync( ).Result
               };
            }
            catch ( AggregateException )
            {
               return new Response( );
            }
         }
      }

      public string[] CsvFiles( string folder )
      {
         return Directory.GetFiles( folder, "JsonStockVehicleWWExportCSV-*.csv" );
      }
   }

   /// <summary>
   /// xUnit creates one Host for all test classes in the "host" collection and disposes it after
   /// they finish.
   /// </summary>
   [CollectionDefinition( "host" )]
   public class HostCollection : ICollectionFixture<Host>
   {
   }

   public class Response
   {
      public int Status;
      public Dictionary<string, string> Headers = new Dictionary<string, string>( );
      public string Body = "";

      /// <summary>
      /// Empty lines are dropped, so a trailing newline or blank line never becomes a row.
      /// </summary>
      public string[] Lines => Body.Split( new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries );

      /// <summary>
      /// The values of the column with that header, one per row, blanks trimmed.
      /// </summary>
      public string[] Column( string header )
      {
         // Matches the header exactly against the first line split on ';'. With "A;B;C",
         // Column("B") gives index 1, and the row "x; y ;z" yields "y".
         int index = Array.IndexOf( Lines[0].Split( ';' ), header );
         Assert.True( index >= 0, header + " is not in " + Lines[0] );
         return Lines.Skip( 1 ).Select( line => line.Split( ';' )[index].Trim( ) ).ToArray( );
      }
   }

   /// <summary>
   /// The grid's page as far as the tests need it: stores the posted fields in the session.
   /// </summary>
   public class SessionPage : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable => false;

      public void ProcessRequest( HttpContext context )
      {
         // Read from the body: Request.Form would refuse the XML as a potentially dangerous value.
         var form = HttpUtility.ParseQueryString( new StreamReader( context.Request.InputStream ).ReadToEnd( ) );
         foreach ( string key in form )
         {
            // Every posted key is stored as a string, and an empty field is stored as an empty
            // string.
            context.Session[key] = form[key];
         }
      }
   }

   /// <summary>
   /// Another program of the application: runs the export on its own context, with execute() or, given ?submit, executeSubmit().
   /// </summary>
   public class CallerPage : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable => false;

      public void ProcessRequest( HttpContext context )
      {
         // Data stores are loaded into the new context before the export is built on it, and its
         // connections are closed once the export returns.
         IGxContext gxContext = new GxContext( );
         DataStoreUtil.LoadDataStores( gxContext );
         jsonstockvehiclewwexportcsv export = new jsonstockvehiclewwexportcsv( gxContext );
         if ( context.Request.QueryString["submit"] != null )
         {
            export.executeSubmit( );
         }
         else
         {
            export.execute( );
         }
         gxContext.CloseConnections( );
      }
   }

   public static class Db
   {
      /// <summary>
      /// Read from the test assembly's config and written into both web.config copies, so the tests
      /// and the hosts use one database.
      /// </summary>
      public static string ConnectionString => ConfigurationManager.ConnectionStrings["Default"].ConnectionString;

      public static void Exec( string sql, params object[] values )
      {
         using ( NpgsqlConnection connection = new NpgsqlConnection( ConnectionString ) )
         using ( NpgsqlCommand command = new NpgsqlCommand( sql, connection ) )
         {
            for ( int i = 0; i < values.Length; i++ )
            {
               // Parameters are named p0, p1 and onward in order, so the SQL must refer to them as
               // @p0, @p1 in the same order.
               command.Parameters.AddWithValue( "p" + i, values[i] );
            }
            connection.Open( );
            command.ExecuteNonQuery( );
         }
      }

      public static void Clear( )
      {
         // Both DELETE statements go in one command.
         Exec( "DELETE FROM JsonStockVehicle; DELETE FROM UserCustomizations" );
      }

      /// <summary>
      /// Inserts a vehicle of the key given, with the columns named by the members of more.
      /// </summary>
      public static void Vehicle( string country, string recordId, object more = null )
      {
         // The four key columns come first, and each public property of more is appended as a
         // column of the same name. For example, new { Extra = 5 } gives
         // "(tbCountry,CCSGrupoID,SVvehiSucursalId,SVRecordId,Extra) VALUES
         // (@p0,@p1,@p2,@p3,@p4)".
         var columns = new List<KeyValuePair<string, object>> { Pair( "tbCountry", country ), Pair( "CCSGrupoID", "G" ), Pair( "SVvehiSucursalId", 1L ), Pair( "SVRecordId", recordId ) };
         if ( more != null )
         {
            columns.AddRange( more.GetType( ).GetProperties( ).Select( p => Pair( p.Name, p.GetValue( more ) ) ) );
         }
         Exec( $"INSERT INTO JsonStockVehicle ({string.Join( ",", columns.Select( c => c.Key ) )}) VALUES ({string.Join( ",", columns.Select( ( c, i ) => "@p" + i ) )})",
            columns.Select( c => c.Value ).ToArray( ) );
      }

      /// <summary>
      /// What the signed-in user of the test hosts (GAMUserId of web.config) saved under the key.
      /// </summary>
      public static void Saved( string key, string xml )
      {
         // The row's id is the literal 'admin'.
         Exec( "INSERT INTO UserCustomizations (UserCustomizationsId, UserCustomizationsKey, UserCustomizationsValue) VALUES ('admin', @p0, @p1)", key, xml );
      }

      private static KeyValuePair<string, object> Pair( string key, object value )
      {
         return new KeyValuePair<string, object>( key, value );
      }
   }

   public static class Xml
   {
      /// <summary>
      /// Arguments are inserted as given, without XML escaping, so callers pass fragments built by
      /// Filter and Dynamic.
      /// </summary>
      public static string GridState( string filterValues = "", string dynamicFilters = "", int orderedBy = 0, bool orderedDsc = false )
      {
         return $"<WWPGridState><OrderedBy>{orderedBy}</OrderedBy><OrderedDsc>{( orderedDsc ? "true" : "false" )}</OrderedDsc><FilterValues>{filterValues}</FilterValues><DynamicFilters>{dynamicFilters}</DynamicFilters></WWPGridState>";
      }

      public static string Filter( string name, string value, string valueTo = "" )
      {
         return $"<FilterValue><Name>{name}</Name><Value>{value}</Value><ValueTo>{valueTo}</ValueTo></FilterValue>";
      }

      public static string Dynamic( string selected, int op, string value, string valueTo = "" )
      {
         return $"<DynamicFilter><Selected>{selected}</Selected><Operator>{op}</Operator><Value>{value}</Value><ValueTo>{valueTo}</ValueTo></DynamicFilter>";
      }

      public static string Columns( params string[] columns )
      {
         // Concatenates fragments built by Column in the order passed.
         return "<WWPColumnsSelector><Columns>" + string.Concat( columns ) + "</Columns></WWPColumnsSelector>";
      }

      public static string Column( string name, bool visible, int order )
      {
         // DisplayName repeats the column name.
         return $"<Column><ColumnName>{name}</ColumnName><DisplayName>{name}</DisplayName><IsVisible>{( visible ? "true" : "false" )}</IsVisible><Order>{order}</Order></Column>";
      }
   }
}
