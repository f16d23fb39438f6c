/*
 * Stores one dynamic filter row as plain properties with no checks: its field choice, an operator
 * code and two values. The three strings start as "" and the operator starts at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One dynamic filter of a grid state: the selected field, the operator and the value, or the
   /// range from Value to Valueto.
   /// </summary>
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( IGxContext context )
      {
         this.context = context;
         // The strings start as "" so that a filter that was never filled reads as empty text
         // instead of null.
         gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
         gxTv_SdtWWPGridState_DynamicFilter_Value = "";
         gxTv_SdtWWPGridState_DynamicFilter_Valueto = "";
      }

      public string gxTpr_Selected
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Selected ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Selected = value;
         }

      }

      /// <summary>
      /// A short code with no range check. Any value, including 0 when unset, is stored as given.
      /// </summary>
      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Operator ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Operator = value;
         }

      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Value ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Value = value;
         }

      }

      /// <summary>
      /// Stored as given, independently of Value and Operator; "" until set.
      /// </summary>
      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Valueto = value;
         }

      }

      protected String gxTv_SdtWWPGridState_DynamicFilter_Selected ;
      protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
      protected String gxTv_SdtWWPGridState_DynamicFilter_Value ;
      protected String gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
   }

}
