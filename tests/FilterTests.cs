/*
 * Checks which vehicles, and in what order, the export page gives for a grid state placed in the
 * session. The constructor seeds three Chilean vehicles that differ in branch name, company id and
 * entry date. RecordIds puts a grid state into a new session, fetches the page and reads back the
 * Record ID column. Each assertion then names the rows that one operator or filter must leave.
 */
using System;
using System.Net;
using Xunit;

namespace JsonStockVehicle.Tests
{
   /// <summary>
   /// The vehicles that cursor P00A82 returns for a grid state held in the session, and their order.
   /// </summary>
   [Collection( "host" )]
   public class FilterTests
   {
      private readonly Host host;

      public FilterTests( Host host )
      {
         this.host = host;
         Db.Clear( );
         Db.Vehicle( "CL", "R1", new { SVvehiSucursal = "Santiago Centro", SVvehiEmpresaId = 7L, SVvehiFecha_Ingreso = new DateTime( 2024, 1, 5 ) } );
         Db.Vehicle( "CL", "R2", new { SVvehiSucursal = "Centro Sur", SVvehiEmpresaId = 8L, SVvehiFecha_Ingreso = new DateTime( 2024, 2, 10 ) } );
         Db.Vehicle( "CL", "R3", new { SVvehiSucursal = "Norte", SVvehiEmpresaId = 9L, SVvehiFecha_Ingreso = new DateTime( 2024, 3, 15 ) } );
      }

      private string[] RecordIds( string gridState )
      {
         CookieContainer jar = new CookieContainer( );
         host.SetSession( jar, gridState );
         return host.Get( "/jsonstockvehiclewwexportcsv.aspx", jar ).Column( "Record ID" );
      }

      [Fact]
      public void DynamicFilterOperators( )
      {
         // Branch operator 0 matches at the start ("Centro Sur" only). Operator 1 matches
         // anywhere, so "Santiago Centro" also counts.
         Assert.Equal( new[] { "R2" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHISUCURSAL", 0, "Centro" ) ) ) );
         Assert.Equal( new[] { "R1", "R2" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHISUCURSAL", 1, "Centro" ) ) ) );
         // Company operators against 8: 0 gives strictly less (7), 1 gives equal, 2 gives strictly
         // greater (9).
         Assert.Equal( new[] { "R1" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHIEMPRESAID", 0, "8" ) ) ) );
         Assert.Equal( new[] { "R2" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHIEMPRESAID", 1, "8" ) ) ) );
         Assert.Equal( new[] { "R3" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHIEMPRESAID", 2, "8" ) ) ) );
         // Operator 3 is a range with both ends inclusive: 10 Feb and 15 Mar fall in it, 5 Jan
         // doesn't.
         Assert.Equal( new[] { "R2", "R3" }, RecordIds( Xml.GridState( dynamicFilters: Xml.Dynamic( "SVVEHIFECHA_INGRESO", 3, "01/02/2024", "15/03/2024" ) ) ) );
      }

      [Fact]
      public void SecondAndThirdSlotsApplyWhenTheGridHasThem( )
      {
         string contains = Xml.Dynamic( "SVVEHISUCURSAL", 1, "Centro" );
         // Slots combine with AND: contains "Centro" (R1, R2) and company 8 leave R2.
         Assert.Equal( new[] { "R2" }, RecordIds( Xml.GridState( dynamicFilters: contains + Xml.Dynamic( "SVVEHIEMPRESAID", 1, "8" ) ) ) );
         // An empty second slot is skipped. The third still applies, and company 7 leaves R1.
         Assert.Equal( new[] { "R1" }, RecordIds( Xml.GridState( dynamicFilters: contains + Xml.Dynamic( "", 0, "" ) + Xml.Dynamic( "SVVEHIEMPRESAID", 1, "7" ) ) ) );
      }

      [Fact]
      public void ColumnFilters( )
      {
         // The _SEL value replaces the text filter: only "Norte" is kept.
         Assert.Equal( new[] { "R3" }, RecordIds( Xml.GridState( Xml.Filter( "TFSVVEHISUCURSAL", "Centro" ) + Xml.Filter( "TFSVVEHISUCURSAL_SEL", "Norte" ) ) ) );
         // The column text filter matches at the start, so "Santiago Centro" is left out.
         Assert.Equal( new[] { "R2" }, RecordIds( Xml.GridState( Xml.Filter( "TFSVVEHISUCURSAL", "Centro" ) ) ) );
         // The two values form an inclusive range, so 8 to 9 keeps R2 and R3.
         Assert.Equal( new[] { "R2", "R3" }, RecordIds( Xml.GridState( Xml.Filter( "TFSVVEHIEMPRESAID", "8", "9" ) ) ) );
      }

      [Fact]
      public void DescendingOrder( )
      {
         // Order 4 sorts by branch name. Descending, "Santiago Centro" > "Norte" > "Centro Sur"
         // gives R1, R3, R2.
         Assert.Equal( new[] { "R1", "R3", "R2" }, RecordIds( Xml.GridState( orderedBy: 4, orderedDsc: true ) ) );
      }
   }
}
