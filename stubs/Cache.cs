// Stand-in for the runtime's settings access (GeneXus.Cache), which no registry serves: the settings of
// web.config (or of a test's App.config), read through ASP.NET's configuration cache.
using System.Configuration;

namespace GeneXus.Cache
{
   public static class ConfigCache
   {
      /// <summary>
      /// The application setting, "" when it is unset.
      /// </summary>
      public static string Get( string key )
      {
         return ConfigurationManager.AppSettings[key] ?? "";
      }

      /// <summary>
      /// The connection string of that name, null when it is unset.
      /// </summary>
      public static string ConnectionString( string name )
      {
         ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
         return ( settings == null ) ? null : settings.ConnectionString;
      }
   }
}
