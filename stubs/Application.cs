// Stand-in for the runtime's context (GeneXus.Application), which no registry serves: own code written from
// the program's calls. A context binds a program to one ASP.NET request (or to none), its data stores and its session.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      int nUserReturn { get; set; }
      short Gx_err { get; set; }
      HttpContext HttpContext { get; }
      void SetDefaultTheme( string theme );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure );
      short GetHttpSecure( );
      IGxDataStore GetDataStore( string name );
      void SetSubmitInitialConfig( IGxContext caller );
      bool WillRedirect( );
      void Redirect( string url );
      string GetPhysicalPath( );
      IGxSession GetSession( );
      bool isAjaxRequest( );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      private HttpContext httpContext ;
      private IGxSession session ;
      private string physicalPath ;
      private string theme ;
      private Dictionary<string, string> cookiesSet = new Dictionary<string, string>( ) ;
      private Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>( StringComparer.OrdinalIgnoreCase ) ;

      /// <summary>
      /// Binds to the current ASP.NET request, or to none outside a request.
      /// </summary>
      public GxContext( )
      {
         httpContext = HttpContext.Current;
         localUtil = new LocalUtil( );
         wjLoc = "";
      }

      public LocalUtil localUtil { get; private set; }
      public string wjLoc { get; set; }
      public int nUserReturn { get; set; }
      public short Gx_err { get; set; }
      public HttpContext HttpContext { get { return httpContext; } }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      /// <summary>
      /// The request's cookie, or the one set earlier in this request; "" when there is none.
      /// </summary>
      public string GetCookie( string name )
      {
         string value;
         if ( cookiesSet.TryGetValue( name, out value ) )
         {
            return value;
         }
         HttpCookie cookie = ( httpContext == null ) ? null : httpContext.Request.Cookies[name];
         return ( cookie == null ) ? "" : cookie.Value ?? "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure )
      {
         cookiesSet[name] = value;
         if ( httpContext != null )
         {
            HttpCookie cookie = new HttpCookie( name, value );
            cookie.Path = String.IsNullOrEmpty( path ) ? "/" : path;
            if ( expires != DateTime.MinValue )
            {
               cookie.Expires = expires;
            }
            if ( ! String.IsNullOrEmpty( domain ) )
            {
               cookie.Domain = domain;
            }
            cookie.Secure = ( secure != 0 );
            cookie.HttpOnly = true;
            httpContext.Response.Cookies.Set( cookie);
         }
         return 0;
      }

      public short GetHttpSecure( )
      {
         return (short)( ( httpContext != null && httpContext.Request.IsSecureConnection ) ? 1 : 0 );
      }

      /// <summary>
      /// The data store of that name, over the connection string of the same name in the settings.
      /// </summary>
      public IGxDataStore GetDataStore( string name )
      {
         IGxDataStore dataStore;
         if ( ! dataStores.TryGetValue( name, out dataStore ) )
         {
            dataStore = new GxDataStore( ConfigCache.ConnectionString( name ) );
            dataStores[name] = dataStore;
         }
         return dataStore;
      }

      /// <summary>
      /// For a background run: the caller's session and application folder, and no request of its own.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext caller )
      {
         session = caller.GetSession( );
         physicalPath = caller.GetPhysicalPath( );
         httpContext = null;
      }

      public bool WillRedirect( )
      {
         return ! String.IsNullOrEmpty( wjLoc );
      }

      public void Redirect( string url )
      {
         if ( httpContext != null )
         {
            httpContext.Response.Redirect( url, false);
         }
      }

      /// <summary>
      /// The application folder: ASP.NET's application path, else the program's base folder.
      /// </summary>
      public string GetPhysicalPath( )
      {
         if ( physicalPath == null )
         {
            physicalPath = HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
         }
         return physicalPath;
      }

      public IGxSession GetSession( )
      {
         if ( session == null )
         {
            session = new GxWebSession( ( httpContext == null ) ? null : httpContext.Session );
         }
         return session;
      }

      public bool isAjaxRequest( )
      {
         return httpContext != null && ! String.IsNullOrEmpty( httpContext.Request.Headers["GxAjaxRequest"] );
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close( );
         }
      }
   }
}
