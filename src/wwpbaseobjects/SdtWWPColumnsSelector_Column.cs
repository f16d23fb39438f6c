/*
 * Carries one column's name, header text, visibility and position. The add procedure fills all
 * four for a new column. The update procedure matches columns by name and copies visibility and
 * position from a saved entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column of a columns selector: its name, its header text, whether it is shown and its
   /// position.
   /// </summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
         this.context = context;
         // Both strings start as "" rather than null, so the update procedure's name comparison
         // and any reader of the header text get an empty string for an unset column.
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
      }

      public string gxTpr_Columnname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
         }

      }

      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
         }

      }

      public bool gxTpr_Isvisible
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
         }

      }

      /// <summary>
      /// Position stored as a short. The add procedure sets it to the collection count plus one, so
      /// the third column added gets 3.
      /// </summary>
      public short gxTpr_Order
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Order ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Order = value;
         }

      }

      protected String gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      protected String gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
      protected short gxTv_SdtWWPColumnsSelector_Column_Order ;
   }

}
