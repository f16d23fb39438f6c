using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Makes a text safe to export: a text that a spreadsheet would read as a formula ('=', '+',
   /// '-', '@', a tab or a carriage return first) gets a leading "'". Any other text comes back as
   /// it is.
   /// </summary>
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         this.AV8Text = aP0_Text;
         initialize();
         executePrivate();
         aP1_SecureText=this.AV9SecureText;
      }

      void executePrivate( )
      {
         AV9SecureText = AV8Text;
         if ( ! String.IsNullOrEmpty( AV8Text) && ( "=+-@\t\r".IndexOf( AV8Text[0]) >= 0 ) )
         {
            AV9SecureText = "'" + AV8Text;
         }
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
         AV9SecureText = "";
         context.Gx_err = 0;
      }

      private String AV8Text ;
      private String AV9SecureText ;
   }

}
