/*
 * Passes the functionality key to the GAM user object's checkpermission and returns its answer.
 * initialize resets the result to false before the check, so a call never carries over an earlier
 * answer.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Tells whether the signed-in user holds the permission named by a functionality key.
   /// </summary>
   public class secgamisauthbyfunctionalitykey : GXProcedure
   {
      public secgamisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         this.AV8FunctionalityKey = aP0_FunctionalityKey;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV9IsAuthorized;
      }

      void executePrivate( )
      {
         // A new user object is made on each call. The key is passed on unchanged, so an empty or
         // null key goes straight to checkpermission.
         AV9IsAuthorized = new GeneXus.Programs.genexussecurity.SdtGAMUser( context).checkpermission( AV8FunctionalityKey);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9IsAuthorized = false;
         context.Gx_err = 0;
      }

      private String AV8FunctionalityKey ;
      private bool AV9IsAuthorized ;
   }

}
