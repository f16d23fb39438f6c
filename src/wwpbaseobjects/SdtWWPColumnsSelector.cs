/*
 * Holds the list of columns a grid can show. The list is created empty on first read, so the add
 * and update procedures can append to it or walk it without a null check.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns a grid can show, each with its visibility and its position.
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context )
      {
         this.context = context;
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get {
            // A null backing field, including a null given to the setter, is replaced by a new
            // empty collection on the next read.
            if ( gxTv_SdtWWPColumnsSelector_Columns == null )
            {
               gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "");
            }
            return gxTv_SdtWWPColumnsSelector_Columns ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Columns = value;
         }

      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns=null ;
   }

}
