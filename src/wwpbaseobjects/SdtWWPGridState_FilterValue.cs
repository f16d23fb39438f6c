/*
 * Holds one column filter as three strings: name, value and upper value. Each starts as "" and is
 * stored as given, with no checks or conversion.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column filter of a grid state: the filter's name, its value and the upper end of a range.
   /// </summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( IGxContext context )
      {
         this.context = context;
         // Because these start empty, an unset filter reads as "" rather than null, so callers can
         // compare or concatenate without a null check.
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
      }

      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
         }

      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
         }

      }

      /// <summary>
      /// Set and read independently of Value; nothing compares the two.
      /// </summary>
      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Valueto = value;
         }

      }

      protected String gxTv_SdtWWPGridState_FilterValue_Name ;
      protected String gxTv_SdtWWPGridState_FilterValue_Value ;
      protected String gxTv_SdtWWPGridState_FilterValue_Valueto ;
   }

}
