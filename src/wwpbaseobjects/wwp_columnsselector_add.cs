/*
 * Builds a new column object from the given name, header text and visibility and sets its position
 * to one past the current count. It then adds the column to the selector's column list, which is
 * created empty on first read if needed.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column to a columns selector, in the next position. The parameters Extra1 and
   /// Extra2 are part of the callers' signature and are not used.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           string aP2_Extra1 ,
                           string aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           string aP5_Extra2 )
      {
         this.AV8ColumnsSelector = aP0_ColumnsSelector;
         this.AV9ColumnName = aP1_ColumnName;
         this.AV10DisplayName = aP3_DisplayName;
         this.AV11IsVisible = aP4_IsVisible;
         initialize();
         executePrivate();
         // Copies the same reference back. The add has already changed the caller's selector in
         // place.
         aP0_ColumnsSelector=this.AV8ColumnsSelector;
      }

      void executePrivate( )
      {
         AV12ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column( context);
         // Name and header text are stored as given, including "" or null. Duplicate names are not
         // checked.
         AV12ColumnsSelector_Column.gxTpr_Columnname = AV9ColumnName;
         AV12ColumnsSelector_Column.gxTpr_Displayname = AV10DisplayName;
         AV12ColumnsSelector_Column.gxTpr_Isvisible = AV11IsVisible;
         // Order comes from the count before the add: with two columns already present, the new
         // one gets 3. The int-to-short cast wraps, so with 32767 columns already present the new
         // Order would be -32768.
         AV12ColumnsSelector_Column.gxTpr_Order = (short)(AV8ColumnsSelector.gxTpr_Columns.Count+1);
         AV8ColumnsSelector.gxTpr_Columns.Add(AV12ColumnsSelector_Column, 0);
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

      private String AV9ColumnName ;
      private String AV10DisplayName ;
      private bool AV11IsVisible ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV8ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV12ColumnsSelector_Column ;
   }

}
