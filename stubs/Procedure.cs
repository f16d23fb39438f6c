// Stand-in for the runtime's procedure bases (GeneXus.Procedure), which no registry serves: own code written
// from the program's calls. GXWebProcedure is the ASP.NET handler that the host calls for the page.
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public IGxContext context ;
      protected bool IsMain ;

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// Ends the program's run. Nothing is left to end here: the host ends the request, a background run ends
      /// with its thread, so calling it more than once is harmless.
      /// </summary>
      public void ExitApp( )
      {
      }
   }

   public abstract class GXWebProcedure : GXProcedure, IHttpHandler
   {
      private string[] parms ;
      private int nextParm ;

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         webExecute( );
      }

      public virtual void webExecute( )
      {
      }

      /// <summary>
      /// Runs the callback on a background thread. An exception ends only that thread: the callback has
      /// written it to the event log.
      /// </summary>
      protected void Submit( WaitCallback callback, object state )
      {
         Thread worker = new Thread( ( ) =>
         {
            try
            {
               callback( state);
            }
            catch ( Exception )
            {
            }
         } );
         worker.IsBackground = true;
         worker.Start( );
      }

      protected string Encrypt64( string value, string key )
      {
         return Crypto.Encrypt64( value, key);
      }

      protected string Decrypt64( string value, string key )
      {
         return Crypto.Decrypt64( value, key);
      }

      /// <summary>
      /// The next comma-separated parameter of the query string, "" when there is none.
      /// </summary>
      protected string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = ( context.HttpContext == null ) ? "" : context.HttpContext.Request.Url.Query.TrimStart( '?');
            parms = ( query.Length == 0 ) ? new string[0] : query.Split( ',');
         }
         return ( nextParm < parms.Length ) ? HttpUtility.UrlDecode( parms[nextParm++] ) : "";
      }

      /// <summary>
      /// A procedure writes no JavaScript of its own.
      /// </summary>
      protected bool isJsOutputEnabled( )
      {
         return false;
      }
   }
}
