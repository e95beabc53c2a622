/*
 * Produces the static content of the attractions level detail screen for one screen instance:
 * title and tag texts plus theme image URLs, returned in a single SDT. On the first call for a
 * gxid it also seeds the web session with empty big and small grid SDTs under gxid-scoped keys,
 * plus a marker key. viewattractions_level_detail_grid_attractions_big later reads and updates the
 * big grid key. Later calls for the same gxid leave those session values untouched. Constructors
 * pick the context, execute runs initialize and then executePrivate, and executeSubmit runs the
 * work on a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class viewattractions_level_detail : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, with IsMain true so cleanup closes
      /// connections.
      /// </summary>
      public viewattractions_level_detail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public viewattractions_level_detail( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// initialize must run first because it creates the session handle, the empty grid SDTs
      /// stored on a first call, and all texts and image URLs copied into the result. It also
      /// replaces the result SDT created just above.
      /// </summary>
      public void execute( int aP0_gxid ,
                           out SdtViewAttractions_Level_DetailSdt aP1_GXM1ViewAttractions_Level_DetailSdt )
      {
         this.AV29gxid = aP0_gxid;
         this.AV32GXM1ViewAttractions_Level_DetailSdt = new SdtViewAttractions_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP1_GXM1ViewAttractions_Level_DetailSdt=this.AV32GXM1ViewAttractions_Level_DetailSdt;
      }

      /// <summary>
      /// Returns the result field that execute has just filled.
      /// </summary>
      public SdtViewAttractions_Level_DetailSdt executeUdp( int aP0_gxid )
      {
         execute(aP0_gxid, out aP1_GXM1ViewAttractions_Level_DetailSdt);
         return AV32GXM1ViewAttractions_Level_DetailSdt ;
      }

      /// <summary>
      /// Copies the inputs into a fresh standalone instance with this context's submit
      /// configuration and runs it through Submit and executePrivateCatch.
      /// </summary>
      public void executeSubmit( int aP0_gxid ,
                                 out SdtViewAttractions_Level_DetailSdt aP1_GXM1ViewAttractions_Level_DetailSdt )
      {
         viewattractions_level_detail objviewattractions_level_detail;
         objviewattractions_level_detail = new viewattractions_level_detail();
         objviewattractions_level_detail.AV29gxid = aP0_gxid;
         objviewattractions_level_detail.AV32GXM1ViewAttractions_Level_DetailSdt = new SdtViewAttractions_Level_DetailSdt(context) ;
         objviewattractions_level_detail.context.SetSubmitInitialConfig(context);
         objviewattractions_level_detail.initialize();
         Submit( executePrivateCatch,objviewattractions_level_detail);
         aP1_GXM1ViewAttractions_Level_DetailSdt=this.AV32GXM1ViewAttractions_Level_DetailSdt;
      }

      /// <summary>
      /// Logs a failure of the submitted run under the Design category and rethrows with the
      /// original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((viewattractions_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Same key prefix as the grid procedure, so both read and write one set of session values
         // per gxid.
         Gxids = "gxid_" + StringUtil.Str( AV29gxid, 8, 0);
         // An empty value under the bare prefix means this gxid has not been seeded yet. For
         // example, gxid 7 seeds on its first call and skips this block on every later call.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            // The grid SDTs are freshly created in initialize, so the stored JSON describes empty
            // SDTs.
            Gxwebsession.Set(Gxids+"gxvar_Viewattractions_grid_attractions_big_sdt", AV21ViewAttractions_Grid_attractions_Big_SDT.ToJSonString(false, true));
            Gxwebsession.Set(Gxids+"gxvar_Viewattractions_grid_attractions_small_sdt", AV22ViewAttractions_Grid_Attractions_Small_SDT.ToJSonString(false, true));
            // Setting the marker stops later calls from seeding again, so grid state that the grid
            // procedure has written back is kept.
            Gxwebsession.Set(Gxids, "true");
         }
         // Copies every text and image value prepared in initialize into the result; nothing from
         // here on depends on gxid or the session.
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Logo = AV9Logo;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Logo_gxi = AV35Logo_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Search_icon_grey = AV24Search_Icon_Grey;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Search_icon_grey_gxi = AV36Search_icon_grey_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Title = AV10Title;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Cruises_grey_icon = AV11Cruises_grey_icon;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Cruises_grey_icon_gxi = AV37Cruises_grey_icon_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Cruises_tag = AV12Cruises_tag;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Trips_grey_icon = AV13Trips_grey_icon;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Trips_grey_icon_gxi = AV38Trips_grey_icon_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Trips_tag = AV14Trips_tag;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Package_grey_icon = AV15Package_grey_icon;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Package_grey_icon_gxi = AV39Package_grey_icon_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Packages_tag = AV16Packages_tag;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Attractions_grey_icon = AV17Attractions_grey_icon;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Attractions_grey_icon_gxi = AV40Attractions_grey_icon_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Attractions_tag = AV18Attractions_tag;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Popular_attractions = AV19POPULAR_ATTRACTIONS;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Arrow = AV20Arrow;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Arrow_gxi = AV41Arrow_GXI;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Let_us_help_you_plan = AV23Let_us_help_you_plan;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Chatbot = AV28Chatbot;
         AV32GXM1ViewAttractions_Level_DetailSdt.gxTpr_Chatbot_gxi = AV42Chatbot_GXI;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every call rebuilds all values, so the result never carries data from an earlier run.
      /// Image URLs come from theme images looked up by id, and the _GXI companions stay empty.
      /// </summary>
      public override void initialize( )
      {
         AV32GXM1ViewAttractions_Level_DetailSdt = new SdtViewAttractions_Level_DetailSdt(context);
         Gxids = "";
         Gxwebsession = context.GetSession();
         AV21ViewAttractions_Grid_attractions_Big_SDT = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
         AV22ViewAttractions_Grid_Attractions_Small_SDT = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
         AV9Logo = context.convertURL( context.GetImagePath("8f199071-ff26-427d-a4c8-3157dc52da3b", "", context.GetTheme( )));
         AV35Logo_GXI = "";
         AV24Search_Icon_Grey = context.convertURL( context.GetImagePath("bd88946e-94a7-4f1e-a59e-29c56b712ff2", "", context.GetTheme( )));
         AV36Search_icon_grey_GXI = "";
         // StringUtil.NewLine splits the title over two lines; the planning text further down is
         // split the same way.
         AV10Title = "The new age of"+StringUtil.NewLine( )+"EXPLORATION";
         AV11Cruises_grey_icon = context.convertURL( context.GetImagePath("a65e56ab-209d-4104-a475-d44a8fdb5db0", "", context.GetTheme( )));
         AV37Cruises_grey_icon_GXI = "";
         AV12Cruises_tag = "CRUISES";
         AV13Trips_grey_icon = context.convertURL( context.GetImagePath("93dff126-4c0d-4d5c-903c-58c5e27a1a45", "", context.GetTheme( )));
         AV38Trips_grey_icon_GXI = "";
         // The trips fields hold the FLIGHTS label.
         AV14Trips_tag = "FLIGHTS";
         AV15Package_grey_icon = context.convertURL( context.GetImagePath("66e5513e-745d-42b1-b185-3ccd7be68c8d", "", context.GetTheme( )));
         AV39Package_grey_icon_GXI = "";
         AV16Packages_tag = "PACKAGES";
         AV17Attractions_grey_icon = context.convertURL( context.GetImagePath("7f5f2a2f-6e6f-41b0-aea8-da5aa139ee53", "", context.GetTheme( )));
         AV40Attractions_grey_icon_GXI = "";
         AV18Attractions_tag = "ATTRACTIONS";
         AV19POPULAR_ATTRACTIONS = "POPULAR ATTRACTIONS";
         AV20Arrow = context.convertURL( context.GetImagePath("6fb30208-6cd4-4ab2-ba1c-ac24329e4e3c", "", context.GetTheme( )));
         AV41Arrow_GXI = "";
         AV23Let_us_help_you_plan = "Let us help you"+StringUtil.NewLine( )+"plan the perfect trip";
         AV28Chatbot = context.convertURL( context.GetImagePath("9731063c-1941-4d07-b0e5-713773ad79af", "", context.GetTheme( )));
         AV42Chatbot_GXI = "";
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scopes the session keys built in executePrivate.
      /// </summary>
      private int AV29gxid ;
      private string Gxids ;
      private string AV35Logo_GXI ;
      private string AV36Search_icon_grey_GXI ;
      private string AV10Title ;
      private string AV37Cruises_grey_icon_GXI ;
      private string AV12Cruises_tag ;
      private string AV38Trips_grey_icon_GXI ;
      private string AV14Trips_tag ;
      private string AV39Package_grey_icon_GXI ;
      private string AV16Packages_tag ;
      private string AV40Attractions_grey_icon_GXI ;
      private string AV18Attractions_tag ;
      private string AV19POPULAR_ATTRACTIONS ;
      private string AV41Arrow_GXI ;
      private string AV23Let_us_help_you_plan ;
      private string AV42Chatbot_GXI ;
      private string AV9Logo ;
      private string AV24Search_Icon_Grey ;
      private string AV11Cruises_grey_icon ;
      private string AV13Trips_grey_icon ;
      private string AV15Package_grey_icon ;
      private string AV17Attractions_grey_icon ;
      private string AV20Arrow ;
      private string AV28Chatbot ;
      private SdtViewAttractions_Level_DetailSdt aP1_GXM1ViewAttractions_Level_DetailSdt ;
      private IGxSession Gxwebsession ;
      private SdtViewAttractions_Grid_attractions_Big_SDT AV21ViewAttractions_Grid_attractions_Big_SDT ;
      private SdtViewAttractions_Grid_Attractions_Small_SDT AV22ViewAttractions_Grid_Attractions_Small_SDT ;
      private SdtViewAttractions_Level_DetailSdt AV32GXM1ViewAttractions_Level_DetailSdt ;
   }

}
