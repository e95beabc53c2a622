/*
 * Holds one row of the panel's big attractions grid: a nested big-grid attraction plus a white
 * location icon, a star icon and a Gxdynprop string, with a DataContract wrapper for REST. It
 * mirrors the small-grid row. Its wrapper forwards each property to the row in sdt and passes the
 * nested attraction through that type's own wrapper.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   // A row of the panel's big attractions grid.
   public class SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item : GxUserType
   {
      public SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item( IGxContext context ) : base(context)
      {
         // The nested attraction shares this row's context and is set before any caller sees the
         // row.
         gxTpr_Viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
      }

      public SdtViewAttractions_Grid_attractions_Big_SDT gxTpr_Viewattractions_grid_attractions_big_sdt { get; set; }
      /// <summary>
      /// Each icon and its _gxi partner are stored apart; setting one leaves the other as it was.
      /// </summary>
      public string gxTpr_Location_white_icon { get; set; } = "";
      public string gxTpr_Location_white_icon_gxi { get; set; } = "";
      public string gxTpr_Star_icon { get; set; } = "";
      public string gxTpr_Star_icon_gxi { get; set; } = "";
      public string gxTpr_Gxdynprop { get; set; } = "";
   }

   [DataContract]
   public class SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item_RESTInterface
   {
      public SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item_RESTInterface( ) : this(new SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item(new GxContext( )))
      {
      }

      public SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item_RESTInterface( SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item psdt )
      {
         sdt = psdt;
      }

      [DataMember(Name = "Viewattractions_grid_attractions_big_sdt")]
      public SdtViewAttractions_Grid_attractions_Big_SDT_RESTInterface gxTpr_Viewattractions_grid_attractions_big_sdt
      {
         // Each read wraps the same nested object in a fresh wrapper, so writes through the result
         // change this row.
         get { return new SdtViewAttractions_Grid_attractions_Big_SDT_RESTInterface(sdt.gxTpr_Viewattractions_grid_attractions_big_sdt); }
         // Takes value.sdt by reference; a null value throws.
         set { sdt.gxTpr_Viewattractions_grid_attractions_big_sdt = value.sdt; }
      }

      [DataMember(Name = "Location_white_icon")]
      public string gxTpr_Location_white_icon
      {
         get { return sdt.gxTpr_Location_white_icon; }
         set { sdt.gxTpr_Location_white_icon = value; }
      }

      [DataMember(Name = "Location_white_icon_gxi")]
      public string gxTpr_Location_white_icon_gxi
      {
         get { return sdt.gxTpr_Location_white_icon_gxi; }
         set { sdt.gxTpr_Location_white_icon_gxi = value; }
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

      /// <summary>
      /// Sent as a plain string under "Gxdynprop"; nothing here reads or checks it.
      /// </summary>
      [DataMember(Name = "Gxdynprop")]
      public string gxTpr_Gxdynprop
      {
         get { return sdt.gxTpr_Gxdynprop; }
         set { sdt.gxTpr_Gxdynprop = value; }
      }

      /// <summary>
      /// Excluded from serialization; must be non-null before any property is used.
      /// </summary>
      public SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item sdt;
   }
}
