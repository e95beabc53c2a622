/*
 * Holds the texts and image values of the ViewAttractions_Level_Detail panel and exposes them for
 * REST through a DataContract wrapper. Each image comes as a pair, such as Logo and Logo_gxi, kept
 * as two independent strings. The wrapper copies nothing and forwards every property to the
 * wrapped record in sdt, under the JSON name in its DataMember.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   // The texts and images of the ViewAttractions_Level_Detail panel.
   public class SdtViewAttractions_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// Only passes the context on to GxUserType; every property already has its default.
      /// </summary>
      public SdtViewAttractions_Level_DetailSdt( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// All strings start empty rather than null, so a new record serializes without nulls.
      /// </summary>
      public string gxTpr_Logo { get; set; } = "";
      /// <summary>
      /// The _gxi value is separate storage: setting Logo leaves Logo_gxi unchanged and the
      /// reverse, so each has to be set on its own.
      /// </summary>
      public string gxTpr_Logo_gxi { get; set; } = "";
      public string gxTpr_Search_icon_grey { get; set; } = "";
      public string gxTpr_Search_icon_grey_gxi { get; set; } = "";
      public string gxTpr_Title { get; set; } = "";
      public string gxTpr_Cruises_grey_icon { get; set; } = "";
      public string gxTpr_Cruises_grey_icon_gxi { get; set; } = "";
      /// <summary>
      /// Tag texts, like Title and the other captions, are plain strings with no image partner.
      /// </summary>
      public string gxTpr_Cruises_tag { get; set; } = "";
      public string gxTpr_Trips_grey_icon { get; set; } = "";
      public string gxTpr_Trips_grey_icon_gxi { get; set; } = "";
      public string gxTpr_Trips_tag { get; set; } = "";
      public string gxTpr_Package_grey_icon { get; set; } = "";
      public string gxTpr_Package_grey_icon_gxi { get; set; } = "";
      public string gxTpr_Packages_tag { get; set; } = "";
      public string gxTpr_Attractions_grey_icon { get; set; } = "";
      public string gxTpr_Attractions_grey_icon_gxi { get; set; } = "";
      public string gxTpr_Attractions_tag { get; set; } = "";
      public string gxTpr_Popular_attractions { get; set; } = "";
      public string gxTpr_Arrow { get; set; } = "";
      public string gxTpr_Arrow_gxi { get; set; } = "";
      public string gxTpr_Let_us_help_you_plan { get; set; } = "";
      public string gxTpr_Chatbot { get; set; } = "";
      public string gxTpr_Chatbot_gxi { get; set; } = "";
   }

   [DataContract]
   public class SdtViewAttractions_Level_DetailSdt_RESTInterface
   {
      /// <summary>
      /// Wraps a fresh record on its own new GxContext, so every property of a new wrapper starts
      /// empty.
      /// </summary>
      public SdtViewAttractions_Level_DetailSdt_RESTInterface( ) : this(new SdtViewAttractions_Level_DetailSdt(new GxContext( )))
      {
      }

      /// <summary>
      /// Keeps the reference to psdt, so writes through the wrapper reach the same record other
      /// holders see.
      /// </summary>
      public SdtViewAttractions_Level_DetailSdt_RESTInterface( SdtViewAttractions_Level_DetailSdt psdt )
      {
         sdt = psdt;
      }

      /// <summary>
      /// Each DataMember name is the property name without gxTpr_, so a JSON member such as "Logo"
      /// maps to gxTpr_Logo and on to sdt.gxTpr_Logo.
      /// </summary>
      [DataMember(Name = "Logo")]
      public string gxTpr_Logo
      {
         get { return sdt.gxTpr_Logo; }
         set { sdt.gxTpr_Logo = value; }
      }

      /// <summary>
      /// Serialized as a separate member, so the pair appears as two JSON values, "Logo" and
      /// "Logo_gxi".
      /// </summary>
      [DataMember(Name = "Logo_gxi")]
      public string gxTpr_Logo_gxi
      {
         get { return sdt.gxTpr_Logo_gxi; }
         set { sdt.gxTpr_Logo_gxi = value; }
      }

      [DataMember(Name = "Search_icon_grey")]
      public string gxTpr_Search_icon_grey
      {
         get { return sdt.gxTpr_Search_icon_grey; }
         set { sdt.gxTpr_Search_icon_grey = value; }
      }

      [DataMember(Name = "Search_icon_grey_gxi")]
      public string gxTpr_Search_icon_grey_gxi
      {
         get { return sdt.gxTpr_Search_icon_grey_gxi; }
         set { sdt.gxTpr_Search_icon_grey_gxi = value; }
      }

      /// <summary>
      /// Title has no _gxi partner, unlike the image members around it.
      /// </summary>
      [DataMember(Name = "Title")]
      public string gxTpr_Title
      {
         get { return sdt.gxTpr_Title; }
         set { sdt.gxTpr_Title = value; }
      }

      [DataMember(Name = "Cruises_grey_icon")]
      public string gxTpr_Cruises_grey_icon
      {
         get { return sdt.gxTpr_Cruises_grey_icon; }
         set { sdt.gxTpr_Cruises_grey_icon = value; }
      }

      [DataMember(Name = "Cruises_grey_icon_gxi")]
      public string gxTpr_Cruises_grey_icon_gxi
      {
         get { return sdt.gxTpr_Cruises_grey_icon_gxi; }
         set { sdt.gxTpr_Cruises_grey_icon_gxi = value; }
      }

      [DataMember(Name = "Cruises_tag")]
      public string gxTpr_Cruises_tag
      {
         get { return sdt.gxTpr_Cruises_tag; }
         set { sdt.gxTpr_Cruises_tag = value; }
      }

      [DataMember(Name = "Trips_grey_icon")]
      public string gxTpr_Trips_grey_icon
      {
         get { return sdt.gxTpr_Trips_grey_icon; }
         set { sdt.gxTpr_Trips_grey_icon = value; }
      }

      [DataMember(Name = "Trips_grey_icon_gxi")]
      public string gxTpr_Trips_grey_icon_gxi
      {
         get { return sdt.gxTpr_Trips_grey_icon_gxi; }
         set { sdt.gxTpr_Trips_grey_icon_gxi = value; }
      }

      [DataMember(Name = "Trips_tag")]
      public string gxTpr_Trips_tag
      {
         get { return sdt.gxTpr_Trips_tag; }
         set { sdt.gxTpr_Trips_tag = value; }
      }

      /// <summary>
      /// Named Package_grey_icon while the caption below is Packages_tag; the JSON names follow the
      /// property names exactly, so clients must use each as written.
      /// </summary>
      [DataMember(Name = "Package_grey_icon")]
      public string gxTpr_Package_grey_icon
      {
         get { return sdt.gxTpr_Package_grey_icon; }
         set { sdt.gxTpr_Package_grey_icon = value; }
      }

      [DataMember(Name = "Package_grey_icon_gxi")]
      public string gxTpr_Package_grey_icon_gxi
      {
         get { return sdt.gxTpr_Package_grey_icon_gxi; }
         set { sdt.gxTpr_Package_grey_icon_gxi = value; }
      }

      [DataMember(Name = "Packages_tag")]
      public string gxTpr_Packages_tag
      {
         get { return sdt.gxTpr_Packages_tag; }
         set { sdt.gxTpr_Packages_tag = value; }
      }

      [DataMember(Name = "Attractions_grey_icon")]
      public string gxTpr_Attractions_grey_icon
      {
         get { return sdt.gxTpr_Attractions_grey_icon; }
         set { sdt.gxTpr_Attractions_grey_icon = value; }
      }

      [DataMember(Name = "Attractions_grey_icon_gxi")]
      public string gxTpr_Attractions_grey_icon_gxi
      {
         get { return sdt.gxTpr_Attractions_grey_icon_gxi; }
         set { sdt.gxTpr_Attractions_grey_icon_gxi = value; }
      }

      [DataMember(Name = "Attractions_tag")]
      public string gxTpr_Attractions_tag
      {
         get { return sdt.gxTpr_Attractions_tag; }
         set { sdt.gxTpr_Attractions_tag = value; }
      }

      /// <summary>
      /// Popular_attractions and Let_us_help_you_plan are caption texts like Title, with no image
      /// pair.
      /// </summary>
      [DataMember(Name = "Popular_attractions")]
      public string gxTpr_Popular_attractions
      {
         get { return sdt.gxTpr_Popular_attractions; }
         set { sdt.gxTpr_Popular_attractions = value; }
      }

      [DataMember(Name = "Arrow")]
      public string gxTpr_Arrow
      {
         get { return sdt.gxTpr_Arrow; }
         set { sdt.gxTpr_Arrow = value; }
      }

      [DataMember(Name = "Arrow_gxi")]
      public string gxTpr_Arrow_gxi
      {
         get { return sdt.gxTpr_Arrow_gxi; }
         set { sdt.gxTpr_Arrow_gxi = value; }
      }

      [DataMember(Name = "Let_us_help_you_plan")]
      public string gxTpr_Let_us_help_you_plan
      {
         get { return sdt.gxTpr_Let_us_help_you_plan; }
         set { sdt.gxTpr_Let_us_help_you_plan = value; }
      }

      [DataMember(Name = "Chatbot")]
      public string gxTpr_Chatbot
      {
         get { return sdt.gxTpr_Chatbot; }
         set { sdt.gxTpr_Chatbot = value; }
      }

      /// <summary>
      /// Last member; the wrapper has 23 properties, one for each property of the record, in the
      /// same order.
      /// </summary>
      [DataMember(Name = "Chatbot_gxi")]
      public string gxTpr_Chatbot_gxi
      {
         get { return sdt.gxTpr_Chatbot_gxi; }
         set { sdt.gxTpr_Chatbot_gxi = value; }
      }

      /// <summary>
      /// Public but not a DataMember, so it is not serialized; every property dereferences it, so
      /// it must be non-null before use.
      /// </summary>
      public SdtViewAttractions_Level_DetailSdt sdt;
   }
}
