/*
 * Each test requests the CSV export page from the shared host and checks the response's headers,
 * lines and named columns against the vehicle rows that Db seeded. The tests cover the download
 * headers, the error answer when no export file can be created, a run by another page, a denied
 * user, grid state and column choice from the session or from saved settings, and quoting of
 * formula-like values. Tests in the "host" collection run one after another, so they never seed
 * the same database at the same time.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace JsonStockVehicle.Tests
{
   [Collection( "host" )]
   public class ExportTests
   {
      private const string Page = "/jsonstockvehiclewwexportcsv.aspx";
      /// <summary>
      /// The header expected when no column choice is stored: 32 titles in default order, separated
      /// by semicolons.
      /// </summary>
      private const string DefaultHeader = "Pais;Sistema;Sucursal Id;Sucursal;Record ID;Empresa ID;Condición ID;VIN;Codigo Interno;Homologado;Documento Compra;Fecha Documento;Fecha Ingreso;Fecha Proceso;Carga Fecha;Carga Hora;"
         + "Empresa;Sucursal Comuna;Condición;Nuevo Usado;Número Motor;Placa Patente;Color;Marca;Modelo;Versión;Año;Costo Compra;Estado;Número Documento;Gastos;Número Serie";
      private readonly Host host;

      public ExportTests( Host host )
      {
         this.host = host;
         // xUnit creates the class anew for each test, so this clearing runs before every test.
         Db.Clear( );
      }

      [Fact]
      public void WebDownloadSendsTheVehiclesOfChile( )
      {
         Db.Vehicle( "CL", "R1", new { SVvehiMarca = "Ford", SVvehiFecha_Ingreso = new DateTime( 2024, 1, 5 ), SVvehiGastos = 1500L, SVvehiNuevo_Usado = true } );
         Db.Vehicle( "CL", "R2" );
         // The AR row must stay out of the export: only R1 and R2 are expected.
         Db.Vehicle( "AR", "R3" );
         // One jar across the three requests keeps the session cookie from the first response for
         // the later ones.
         CookieContainer jar = new CookieContainer( );
         Response first = host.Get( Page, jar );
         Assert.StartsWith( "text/csv", first.Headers["Content-Type"] );
         Assert.Matches( "^attachment; ?filename=JsonStockVehicleWWExportCSV.csv$", first.Headers["Content-Disposition"] );
         Assert.NotNull( jar.GetCookies( host.BaseUri )["GX_SESSION_ID"] );
         Assert.Equal( DefaultHeader, first.Lines[0] );
         Assert.Equal( new[] { "R1", "R2" }, first.Column( "Record ID" ) );
         Assert.Equal( new[] { "Ford", "" }, first.Column( "Marca" ) );
         // The date 5 Jan 2024 is written day first as "05/01/2024". Unset values on R2 come out
         // as "", 0 and false.
         Assert.Equal( new[] { "05/01/2024", "" }, first.Column( "Fecha Ingreso" ) );
         Assert.Equal( new[] { "1500", "0" }, first.Column( "Gastos" ) );
         Assert.Equal( new[] { "true", "false" }, first.Column( "Nuevo Usado" ) );
         // A second request in the same session must give the very same lines.
         Assert.Equal( first.Lines, host.Get( Page, jar ).Lines );
         // With true as third argument the same lines come back, but without the attachment header
         // or the CSV content type.
         Response ajax = host.Get( Page, jar, true );
         Assert.False( ajax.Headers.ContainsKey( "Content-Disposition" ) );
         Assert.DoesNotContain( "text/csv", ajax.Headers["Content-Type"] );
         Assert.Equal( first.Lines, ajax.Lines );
      }

      [Fact]
      public void ExportFileThatCannotBeCreatedAnswersWithTheError( )
      {
         Db.Vehicle( "CL", "R1" );
         foreach ( string file in host.CsvFiles( host.WebFolder ) )
         {
            File.Delete( file );
         }
         // Directories take every name from JsonStockVehicleWWExportCSV-0.csv to -9999.csv, so no
         // export file can be created under them. The old CSV files are deleted first so they
         // don't get in the way.
         string[] names = Enumerable.Range( 0, 10000 ).Select( n => Path.Combine( host.WebFolder, $"JsonStockVehicleWWExportCSV-{n}.csv" ) ).ToArray( );
         Array.ForEach( names, name => Directory.CreateDirectory( name ) );
         try
         {
            Response response = host.Get( Page, new CookieContainer( ) );
            // The body starts with the file-creation error text instead of CSV lines.
            Assert.StartsWith( "The file JsonStockVehicleWWExportCSV-", response.Body );
            Assert.DoesNotContain( "Pais;", response.Body );
            Assert.False( response.Headers.ContainsKey( "Content-Disposition" ) );
         }
         finally
         {
            // Runs even when an assertion fails, so later tests can write CSV files in the web
            // folder again.
            Array.ForEach( names, name => Directory.Delete( name ) );
         }
      }

      [Fact]
      public void AnotherProgramGetsTheCsvOnItsResponseOrInTheFolder( )
      {
         Db.Vehicle( "CL", "R1" );
         // Without a query the calling page gets the CSV on its own response.
         Assert.Equal( new[] { "R1" }, host.Get( "/callerpage.aspx", new CookieContainer( ) ).Column( "Record ID" ) );
         string[] before = host.CsvFiles( host.WebFolder );
         // With submit=1 the response is empty and the file appears later in the web folder.
         Assert.Equal( "", host.Get( "/callerpage.aspx?submit=1", new CookieContainer( ) ).Body );
         string[] lines = new string[0];
         // The background run ends after the response, so this polls up to 100 times at 100 ms. It
         // stops once the files that are new since before hold a header and a row.
         for ( int i = 0; i < 100 && lines.Length < 2; i++ )
         {
            Thread.Sleep( 100 );
            lines = host.CsvFiles( host.WebFolder ).Except( before ).SelectMany( File.ReadAllLines ).ToArray( );
         }
         Assert.Equal( DefaultHeader, lines[0] );
         // Sucursal Id comes right-aligned with leading blanks.
         Assert.StartsWith( "CL;G;         1;;R1;", lines[1] );
      }

      [Fact]
      public void UserWithoutThePermissionGetsNoFile( )
      {
         Db.Vehicle( "CL", "R1" );
         Response response = host.Get( "/denied" + Page, new CookieContainer( ) );
         // The denial answers with status 200 and an empty body, not with an error status, and
         // leaves no CSV in DeniedFolder.
         Assert.Equal( 200, response.Status );
         Assert.Equal( "", response.Body );
         Assert.Empty( host.CsvFiles( host.DeniedFolder ) );
      }

      [Fact]
      public void SessionGridStateAndColumnsWinOverSavedOnes( )
      {
         Db.Vehicle( "CL", "R1" );
         Db.Vehicle( "CL", "R2" );
         // The saved settings would keep only R1 and hide SVRecordId, but the session's filter
         // (R2) and its three ordered columns must win entirely.
         Db.Saved( "JsonStockVehicleWWGridState", Xml.GridState( Xml.Filter( "TFSVRECORDID_SEL", "R1" ) ) );
         Db.Saved( "JsonStockVehicleWWColumnsSelector", Xml.Columns( Xml.Column( "SVRecordId", false, 5 ) ) );
         CookieContainer jar = new CookieContainer( );
         host.SetSession( jar, Xml.GridState( Xml.Filter( "TFSVRECORDID_SEL", "R2" ) ), Xml.Columns( Xml.Column( "SVvehiSucursal", true, 1 ), Xml.Column( "SVRecordId", true, 2 ), Xml.Column( "tbCountry", true, 3 ) ) );
         Response response = host.Get( Page, jar );
         // The session's columns lead, headed by their names as given. The remaining columns
         // follow with their usual titles.
         Assert.StartsWith( "SVvehiSucursal;SVRecordId;tbCountry;Empresa;Sucursal Comuna;", response.Lines[0] );
         Assert.Equal( new[] { "R2" }, response.Column( "SVRecordId" ) );
         // Each data line has as many fields as the header.
         Assert.Equal( response.Lines[0].Split( ';' ).Length, response.Lines[1].Split( ';' ).Length );
      }

      [Fact]
      public void SavedGridStateAndColumnsServeWhenTheSessionHasNone( )
      {
         Db.Vehicle( "CL", "R1" );
         Db.Vehicle( "CL", "R2" );
         Db.Saved( "JsonStockVehicleWWGridState", Xml.GridState( Xml.Filter( "TFSVRECORDID_SEL", "R1" ) ) );
         // Saved columns move Record ID to position 1 and Pais to 5. Unlisted columns keep their
         // default order around them, and VIN, marked hidden, is dropped.
         Db.Saved( "JsonStockVehicleWWColumnsSelector", Xml.Columns( Xml.Column( "SVRecordId", true, 1 ), Xml.Column( "tbCountry", true, 5 ), Xml.Column( "SVvehiNumero_VIN", false, 8 ) ) );
         Response response = host.Get( Page, new CookieContainer( ) );
         Assert.StartsWith( "Record ID;Sistema;Sucursal Id;Sucursal;Pais;Empresa ID;Condición ID;Codigo Interno;", response.Lines[0] );
         Assert.DoesNotContain( "VIN", response.Lines[0] );
         Assert.Equal( 2, response.Lines.Length );
         Assert.StartsWith( "R1;G;         1;;CL;", response.Lines[1] );
         // 31 fields: the 32 default columns less VIN.
         Assert.Equal( 31, response.Lines[1].Split( ';' ).Length );
      }

      [Fact]
      public void ValuesThatASpreadsheetWouldRunAreQuoted( )
      {
         Db.Vehicle( "CL", "R1", new { SVvehiMarca = "=1+2", SVvehiModelo = "A-1" } );
         Response response = host.Get( Page, new CookieContainer( ) );
         // A value starting with = gets a leading apostrophe. A dash inside a value leaves it
         // unchanged.
         Assert.Equal( new[] { "'=1+2" }, response.Column( "Marca" ) );
         Assert.Equal( new[] { "A-1" }, response.Column( "Modelo" ) );
      }
   }
}
