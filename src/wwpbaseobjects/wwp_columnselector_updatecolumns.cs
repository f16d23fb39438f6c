/*
 * Walks every column of the current selector. For each one it scans the saved selector for an
 * entry with the same name and copies that entry's visibility and position into the current column
 * object, in place. The nested loop costs the product of the two list sizes. Both collections are
 * read through 1-based Item indexes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Applies a saved column choice to a columns selector: each column whose name is also among
   /// the saved columns takes the saved visibility and position. The other columns keep theirs.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         this.AV8SavedColumnsSelector = aP0_SavedColumnsSelector;
         this.AV9ColumnsSelector = aP1_ColumnsSelector;
         initialize();
         executePrivate();
         aP0_SavedColumnsSelector=this.AV8SavedColumnsSelector;
         aP1_ColumnsSelector=this.AV9ColumnsSelector;
      }

      void executePrivate( )
      {
         AV12GXV1 = 1;
         // Count is read on each pass. The loop adds and removes no columns, so it runs once per
         // current column.
         while ( AV12GXV1 <= AV9ColumnsSelector.gxTpr_Columns.Count )
         {
            AV10ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV9ColumnsSelector.gxTpr_Columns.Item(AV12GXV1));
            AV13GXV2 = 1;
            while ( AV13GXV2 <= AV8SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV11SavedColumn = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV8SavedColumnsSelector.gxTpr_Columns.Item(AV13GXV2));
               // StrCmp returning 0 means the two names match. Because of the break below, only
               // the first saved entry with that name is used.
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10ColumnsSelector_Column.gxTpr_Columnname) == 0 )
               {
                  AV10ColumnsSelector_Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  AV10ColumnsSelector_Column.gxTpr_Order = AV11SavedColumn.gxTpr_Order;
                  // Stops the inner scan at the first match. For the current column "Name" and the
                  // saved list [Id, Name, Name], only the second entry is copied.
                  break;
               }
               AV13GXV2 = (int)(AV13GXV2+1);
            }
            AV12GXV1 = (int)(AV12GXV1+1);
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
         context.Gx_err = 0;
      }

      private int AV12GXV1 ;
      private int AV13GXV2 ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV8SavedColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV9ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV10ColumnsSelector_Column ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV11SavedColumn ;
   }

}
