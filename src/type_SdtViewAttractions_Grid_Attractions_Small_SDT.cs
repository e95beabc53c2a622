/*
 * Holds one attraction of the small attractions grid and exposes it for REST through a
 * DataContract wrapper. The wrapper stores no values of its own: every property reads and writes
 * the wrapped record in sdt, under the JSON name given in its DataMember.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   // An attraction of the small attractions grid.
   public class SdtViewAttractions_Grid_Attractions_Small_SDT : GxUserType
   {
      public SdtViewAttractions_Grid_Attractions_Small_SDT( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Strings start empty rather than null, and the rating starts at 0 until set.
      /// </summary>
      public string gxTpr_Layout { get; set; } = "";
      public string gxTpr_Attraction_image { get; set; } = "";
      public string gxTpr_Attraction_name { get; set; } = "";
      public string gxTpr_Attraction_location { get; set; } = "";
      public string gxTpr_Location_icon { get; set; } = "";
      public string gxTpr_Star_icon { get; set; } = "";
      public short gxTpr_Attraction_rating { get; set; }
   }

   [DataContract]
   public class SdtViewAttractions_Grid_Attractions_Small_SDT_RESTInterface
   {
      /// <summary>
      /// Wraps a fresh record on its own new GxContext, so the wrapper works without a record
      /// supplied by the caller.
      /// </summary>
      public SdtViewAttractions_Grid_Attractions_Small_SDT_RESTInterface( ) : this(new SdtViewAttractions_Grid_Attractions_Small_SDT(new GxContext( )))
      {
      }

      /// <summary>
      /// Keeps the reference, not a copy, so setters on the wrapper change psdt as seen by whoever
      /// else holds it.
      /// </summary>
      public SdtViewAttractions_Grid_Attractions_Small_SDT_RESTInterface( SdtViewAttractions_Grid_Attractions_Small_SDT psdt )
      {
         sdt = psdt;
      }

      [DataMember(Name = "Layout")]
      public string gxTpr_Layout
      {
         get { return sdt.gxTpr_Layout; }
         set { sdt.gxTpr_Layout = value; }
      }

      [DataMember(Name = "Attraction_image")]
      public string gxTpr_Attraction_image
      {
         get { return sdt.gxTpr_Attraction_image; }
         set { sdt.gxTpr_Attraction_image = value; }
      }

      [DataMember(Name = "Attraction_name")]
      public string gxTpr_Attraction_name
      {
         get { return sdt.gxTpr_Attraction_name; }
         set { sdt.gxTpr_Attraction_name = value; }
      }

      [DataMember(Name = "Attraction_location")]
      public string gxTpr_Attraction_location
      {
         get { return sdt.gxTpr_Attraction_location; }
         set { sdt.gxTpr_Attraction_location = value; }
      }

      [DataMember(Name = "Location_icon")]
      public string gxTpr_Location_icon
      {
         get { return sdt.gxTpr_Location_icon; }
         set { sdt.gxTpr_Location_icon = value; }
      }

      [DataMember(Name = "Star_icon")]
      public string gxTpr_Star_icon
      {
         get { return sdt.gxTpr_Star_icon; }
         set { sdt.gxTpr_Star_icon = value; }
      }

      /// <summary>
      /// Carried as a short, so a rating must fit in -32768 to 32767.
      /// </summary>
      [DataMember(Name = "Attraction_rating")]
      public short gxTpr_Attraction_rating
      {
         get { return sdt.gxTpr_Attraction_rating; }
         set { sdt.gxTpr_Attraction_rating = value; }
      }

      /// <summary>
      /// Not a DataMember, so it is never serialized itself; it must be non-null before any
      /// property is read or written.
      /// </summary>
      public SdtViewAttractions_Grid_Attractions_Small_SDT sdt;
   }
}
