// Stand-in for the sign-in service (GAM), which can't be had here: own code written from the program's
// calls. The signed-in user is the one the setting GAMUserId names, and that user holds exactly the
// permissions the setting GAMPermissions lists (names separated by commas, blanks around them ignored).
using GeneXus.Application;
using GeneXus.Cache;

namespace GeneXus.Programs.genexussecurity
{
   public class SdtGAMUser
   {
      public SdtGAMUser( IGxContext context )
      {
      }

      /// <summary>
      /// The signed-in user's id, "" when the setting is unset.
      /// </summary>
      public string getid( )
      {
         return ConfigCache.Get( "GAMUserId");
      }

      /// <summary>
      /// True only when the user holds the permission of that name.
      /// </summary>
      public bool checkpermission( string name )
      {
         foreach ( string permission in ConfigCache.Get( "GAMPermissions").Split( ',') )
         {
            if ( name.Length > 0 && permission.Trim( ) == name )
            {
               return true;
            }
         }
         return false;
      }
   }
}
