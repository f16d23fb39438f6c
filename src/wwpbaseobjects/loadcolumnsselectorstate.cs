using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Returns the column choice the signed-in user saved under a key, "" when there is none. It
   /// is stored like a grid state, so loadgridstate reads it.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ColumnsSelectorKey ,
                           out string aP1_ColumnsSelectorXML )
      {
         this.AV8ColumnsSelectorKey = aP0_ColumnsSelectorKey;
         initialize();
         executePrivate();
         aP1_ColumnsSelectorXML=this.AV9ColumnsSelectorXML;
      }

      void executePrivate( )
      {
         AV9ColumnsSelectorXML = new GeneXus.Programs.wwpbaseobjects.loadgridstate( context).executeUdp( AV8ColumnsSelectorKey);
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
         AV9ColumnsSelectorXML = "";
         context.Gx_err = 0;
      }

      private String AV8ColumnsSelectorKey ;
      private String AV9ColumnsSelectorXML ;
   }

}
