// Stand-in for the runtime's utilities (GeneXus.Utils), which no registry serves: own code written from the
// program's calls, with only the members that it calls.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using GeneXus.Resources;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim( string s )
      {
         return ( s ?? "" ).TrimEnd( ' ');
      }

      public static string Trim( string s )
      {
         return ( s ?? "" ).Trim( ' ');
      }

      /// <summary>
      /// The number rounded to the decimals, right-aligned in length characters.
      /// </summary>
      public static string Str( decimal value, int length, int decimals )
      {
         string text = Math.Round( value, decimals, MidpointRounding.AwayFromZero ).ToString( "F" + decimals, CultureInfo.InvariantCulture);
         return text.PadLeft( length);
      }

      /// <summary>
      /// Ordinal comparison with trailing blanks ignored: -1, 0 or 1.
      /// </summary>
      public static int StrCmp( string a, string b )
      {
         return Math.Sign( String.CompareOrdinal( RTrim( a ), RTrim( b ) ) );
      }

      public static string StringReplace( string s, string oldValue, string newValue )
      {
         return ( s ?? "" ).Replace( oldValue, newValue);
      }

      /// <summary>
      /// From the 1-based start, length characters, or the rest when length is -1.
      /// </summary>
      public static string Substring( string s, int start, int length )
      {
         s = s ?? "";
         int from = Math.Min( Math.Max( start - 1, 0 ), s.Length );
         int count = ( length < 0 ) ? s.Length - from : Math.Min( length, s.Length - from );
         return s.Substring( from, count);
      }

      public static int Len( string s )
      {
         return ( s ?? "" ).Length;
      }

      public static string PadR( string s, int length, string fill )
      {
         return ( s ?? "" ).PadRight( length, fill[0]);
      }

      public static string Concat( string a, string b, string separator )
      {
         return a + separator + b;
      }

      public static string BoolToStr( bool value )
      {
         return value ? "true" : "false";
      }
   }

   public static class NumberUtil
   {
      private static Random random = new Random( ) ;

      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble( );
         }
      }

      /// <summary>
      /// The number in the text, with decimalPoint as its decimal point; 0 for text that is no number.
      /// </summary>
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         string number = ( text ?? "" ).Trim( ).Replace( decimalPoint, ".");
         return Decimal.TryParse( number, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value ) ? value : 0;
      }
   }

   public static class GXUtil
   {
      /// <summary>
      /// Writes the error to the host's error output, which is its event log here.
      /// </summary>
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine( source + ": " + e);
      }
   }

   public class LocalUtil
   {
      /// <summary>
      /// Text in date format 2 (dd/mm/yyyy) to a date; blank or invalid text gives the empty date.
      /// </summary>
      public DateTime CToD( string text, int dateFormat )
      {
         DateTime date;
         return DateTime.TryParseExact( ( text ?? "" ).Trim( ), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date ) ? date : DateTime.MinValue;
      }

      /// <summary>
      /// A date in date format 2 (dd/mm/yyyy, with that separator); the empty date gives "".
      /// </summary>
      public string DToC( DateTime date, int dateFormat, string separator )
      {
         return ( date == DateTime.MinValue ) ? "" : date.ToString( "dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
      }
   }

   /// <summary>
   /// A text file under a base folder. Each operation sets ErrCode (0 when it succeeded) and ErrDescription.
   /// </summary>
   public class GxFile
   {
      private string basePath ;
      private StreamWriter writer ;

      public GxFile( string basePath )
      {
         this.basePath = basePath;
         Source = "";
         ErrDescription = "";
      }

      public string Source { get; set; }
      public int ErrCode { get; private set; }
      public string ErrDescription { get; private set; }

      public string GetAbsoluteName( )
      {
         return Path.GetFullPath( Path.Combine( basePath, Source ) );
      }

      public void Create( )
      {
         Run( ( ) => File.Create( GetAbsoluteName( ) ).Dispose( ), Messages.FileCreate );
      }

      public void OpenWrite( string encoding )
      {
         Run( ( ) => writer = new StreamWriter( GetAbsoluteName( ), false, String.IsNullOrEmpty( encoding ) ? new UTF8Encoding( false ) : Encoding.GetEncoding( encoding ) ), Messages.FileOpen );
      }

      public void WriteLine( string line )
      {
         Run( ( ) => writer.WriteLine( line ), Messages.FileWrite );
      }

      public void Close( )
      {
         Run( ( ) =>
         {
            if ( writer != null )
            {
               writer.Dispose( );
               writer = null;
            }
         }, Messages.FileClose );
      }

      private void Run( Action operation, string message )
      {
         try
         {
            operation( );
            ErrCode = 0;
            ErrDescription = "";
         }
         catch ( Exception e ) when ( e is IOException || e is UnauthorizedAccessException || e is ArgumentException )
         {
            ErrCode = 1;
            ErrDescription = String.Format( message, Source, e.Message );
         }
      }
   }
}
