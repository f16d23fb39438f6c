// Stand-in for the runtime's web session and response (GeneXus.Http, GeneXus.Http.Server), which no registry
// serves: thin wrappers over the ASP.NET session and response; without a request they read and write nothing.
using System.IO;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
   }

   public class GxWebSession : IGxSession
   {
      private HttpSessionState session ;

      public GxWebSession( HttpSessionState session )
      {
         this.session = session;
      }

      /// <summary>
      /// The text stored under the key, "" when there is none.
      /// </summary>
      public string Get( string key )
      {
         object value = ( session == null ) ? null : session[key];
         return ( value == null ) ? "" : value.ToString( );
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpResponse
   {
      private IGxContext context ;

      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( string name, string value )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.AppendHeader( name, value);
         }
      }

      /// <summary>
      /// The file's bytes become the response body.
      /// </summary>
      public void AddFile( string path )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.BinaryWrite( File.ReadAllBytes( path ) );
         }
      }

      public void AddString( string text )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.Write( text);
         }
      }
   }
}
