/*
 * Creates a new, empty application context for the caller and fills none of its members. Each call
 * returns a fresh instance built on the same runtime context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Returns the application context of the signed-in user.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         // Nothing is read here, so the result holds only what the constructor sets.
         AV8WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext( context);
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
         context.Gx_err = 0;
      }

      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV8WWPContext ;
   }

}
