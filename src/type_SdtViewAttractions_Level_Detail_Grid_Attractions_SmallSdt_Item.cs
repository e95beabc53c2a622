/*
 * Holds one row of the panel's small attractions grid: a nested small-grid attraction plus icon
 * strings and a Gxdynprop string, with a DataContract wrapper for REST. The wrapper forwards each
 * property to the row in sdt, and the nested attraction is passed through its own wrapper.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   // A row of the panel's small attractions grid.
   public class SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item : GxUserType
   {
      /// <summary>
      /// Creates the nested attraction on the same context, so a new row starts with it set.
      /// </summary>
      public SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item( IGxContext context ) : base(context)
      {
         gxTpr_Viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
      }

      public SdtViewAttractions_Grid_Attractions_Small_SDT gxTpr_Viewattractions_grid_attractions_small_sdt { get; set; }
      /// <summary>
      /// These icons are separate from the nested record's Location_icon and Star_icon; setting one
      /// does not change the other.
      /// </summary>
      public string gxTpr_Location_icon { get; set; } = "";
      public string gxTpr_Location_icon_gxi { get; set; } = "";
      public string gxTpr_Star_icon { get; set; } = "";
      public string gxTpr_Star_icon_gxi { get; set; } = "";
      /// <summary>
      /// Kept as a plain string; nothing here parses it.
      /// </summary>
      public string gxTpr_Gxdynprop { get; set; } = "";
   }

   [DataContract]
   public class SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item_RESTInterface
   {
      public SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item_RESTInterface( ) : this(new SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item(new GxContext( )))
      {
      }

      public SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item_RESTInterface( SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item psdt )
      {
         sdt = psdt;
      }

      [DataMember(Name = "Viewattractions_grid_attractions_small_sdt")]
      public SdtViewAttractions_Grid_Attractions_Small_SDT_RESTInterface gxTpr_Viewattractions_grid_attractions_small_sdt
      {
         // Builds a new wrapper on each read around the same nested object, so edits made through
         // it change this row.
         get { return new SdtViewAttractions_Grid_Attractions_Small_SDT_RESTInterface(sdt.gxTpr_Viewattractions_grid_attractions_small_sdt); }
         // Stores the wrapper's own record, not a copy; value must be non-null or this throws.
         set { sdt.gxTpr_Viewattractions_grid_attractions_small_sdt = value.sdt; }
      }

      [DataMember(Name = "Location_icon")]
      public string gxTpr_Location_icon
      {
         get { return sdt.gxTpr_Location_icon; }
         set { sdt.gxTpr_Location_icon = value; }
      }

      [DataMember(Name = "Location_icon_gxi")]
      public string gxTpr_Location_icon_gxi
      {
         get { return sdt.gxTpr_Location_icon_gxi; }
         set { sdt.gxTpr_Location_icon_gxi = value; }
      }

      [DataMember(Name = "Star_icon")]
      public string gxTpr_Star_icon
      {
         get { return sdt.gxTpr_Star_icon; }
         set { sdt.gxTpr_Star_icon = value; }
      }

      [DataMember(Name = "Star_icon_gxi")]
      public string gxTpr_Star_icon_gxi
      {
         get { return sdt.gxTpr_Star_icon_gxi; }
         set { sdt.gxTpr_Star_icon_gxi = value; }
      }

      [DataMember(Name = "Gxdynprop")]
      public string gxTpr_Gxdynprop
      {
         get { return sdt.gxTpr_Gxdynprop; }
         set { sdt.gxTpr_Gxdynprop = value; }
      }

      /// <summary>
      /// Not serialized itself; all properties go through it, so it must be set before use.
      /// </summary>
      public SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item sdt;
   }
}
