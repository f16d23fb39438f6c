/*
 * Holds a grid's sort choice and two filter lists, one of column filters and one of dynamic
 * filters. The sort fields start at 0 and false. Both lists are created empty on first read, so
 * code can add to them at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// State of a grid: its sort order, the values of its column filters and its dynamic filters.
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Number of the sort choice; 0 until set.
      /// </summary>
      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }

         set {
            gxTv_SdtWWPGridState_Orderedby = value;
         }

      }

      /// <summary>
      /// True for a descending sort; false when unset.
      /// </summary>
      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }

         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
         }

      }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            // Replaces null, including a null given to the setter, with a new empty collection, so
            // this getter never returns null.
            if ( gxTv_SdtWWPGridState_Filtervalues == null )
            {
               gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "");
            }
            return gxTv_SdtWWPGridState_Filtervalues ;
         }

         set {
            gxTv_SdtWWPGridState_Filtervalues = value;
         }

      }

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get {
            // Uses the same lazy creation as the filter values: the dynamic filter list is made on
            // first read and kept for later reads.
            if ( gxTv_SdtWWPGridState_Dynamicfilters == null )
            {
               gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "DynamicFilter", "");
            }
            return gxTv_SdtWWPGridState_Dynamicfilters ;
         }

         set {
            gxTv_SdtWWPGridState_Dynamicfilters = value;
         }

      }

      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues=null ;
      protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters=null ;
   }

}
