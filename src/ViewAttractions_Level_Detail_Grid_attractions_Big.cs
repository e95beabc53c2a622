/*
 * Builds the rows of the big attractions grid for one screen instance, identified by gxid, and
 * returns them as a collection of item SDTs. It first loads the grid SDT kept in the web session
 * under a gxid-based key. It then takes each entry from viewattractions_grid_attractions_big_dp
 * into that SDT and turns it into a row item, and finally writes the SDT back to the same key.
 * Each row item bundles the grid SDT, two theme icon URLs resolved in initialize, and a JSON list
 * of dynamic properties that carries the row's item layout. viewattractions_level_detail seeds
 * that session key on its first call for the same gxid. Callers use execute or executeUdp on the
 * calling thread, or executeSubmit to run the work on a separate instance.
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
   public class viewattractions_level_detail_grid_attractions_big : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public viewattractions_level_detail_grid_attractions_big( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public viewattractions_level_detail_grid_attractions_big( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates the session handle, the
      /// working SDTs and the icon URLs. It also replaces the collection created just above with a
      /// new empty one.
      /// </summary>
      public void execute( long aP0_start ,
                           long aP1_count ,
                           int aP2_gxid ,
                           out GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> aP3_GXM4RootCol )
      {
         this.AV32start = aP0_start;
         this.AV33count = aP1_count;
         this.AV29gxid = aP2_gxid;
         this.AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item>(context, "ViewAttractions_Level_Detail_Grid_attractions_BigSdt.Item", "") ;
         initialize();
         executePrivate();
         aP3_GXM4RootCol=this.AV37GXM4RootCol;
      }

      public GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> executeUdp( long aP0_start ,
                                                                                                        long aP1_count ,
                                                                                                        int aP2_gxid )
      {
         // Passes a field as the out target and returns the collection field, which execute has
         // just filled.
         execute(aP0_start, aP1_count, aP2_gxid, out aP3_GXM4RootCol);
         return AV37GXM4RootCol ;
      }

      /// <summary>
      /// Prepares a fresh standalone instance with copies of the inputs and this context's submit
      /// configuration, then hands it to Submit with executePrivateCatch so the work runs on that
      /// instance.
      /// </summary>
      public void executeSubmit( long aP0_start ,
                                 long aP1_count ,
                                 int aP2_gxid ,
                                 out GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> aP3_GXM4RootCol )
      {
         viewattractions_level_detail_grid_attractions_big objviewattractions_level_detail_grid_attractions_big;
         objviewattractions_level_detail_grid_attractions_big = new viewattractions_level_detail_grid_attractions_big();
         objviewattractions_level_detail_grid_attractions_big.AV32start = aP0_start;
         objviewattractions_level_detail_grid_attractions_big.AV33count = aP1_count;
         objviewattractions_level_detail_grid_attractions_big.AV29gxid = aP2_gxid;
         objviewattractions_level_detail_grid_attractions_big.AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item>(context, "ViewAttractions_Level_Detail_Grid_attractions_BigSdt.Item", "") ;
         objviewattractions_level_detail_grid_attractions_big.context.SetSubmitInitialConfig(context);
         objviewattractions_level_detail_grid_attractions_big.initialize();
         Submit( executePrivateCatch,objviewattractions_level_detail_grid_attractions_big);
         aP3_GXM4RootCol=this.AV37GXM4RootCol;
      }

      /// <summary>
      /// Logs any failure of the submitted run to the event log under the Design category, then
      /// rethrows with the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((viewattractions_level_detail_grid_attractions_big)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // All session keys for this screen instance start with this prefix, so two gxid values
         // never share grid state; viewattractions_level_detail builds the same prefix.
         Gxids = "gxid_" + StringUtil.Str( AV29gxid, 8, 0);
         // Restores the grid SDT last stored for this gxid; when no rows are built, this restored
         // value is what gets written back at the end.
         AV21ViewAttractions_Grid_attractions_Big_SDT.FromJSonString(Gxwebsession.Get(Gxids+"gxvar_Viewattractions_grid_attractions_big_sdt"), null);
         // Worked example: start 0 gives 1 and start -2 gives 3, so the rows are built; start 1
         // gives 0 and start 5 gives -4, so none are.
         AV36GXV2SkipCount = (int)((-AV32start)+1);
         if ( AV36GXV2SkipCount > 0 )
         {
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt = new SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item(context);
            AV42GXV2 = 1;
            // Fetches the full attraction list from the data provider; the loop walks it with a
            // 1-based index up to Count, so an empty list yields an empty result.
            new viewattractions_grid_attractions_big_dp(context ).execute( out AV41GXV1) ;
            while ( AV42GXV2 <= AV41GXV1.Count )
            {
               AV21ViewAttractions_Grid_attractions_Big_SDT = AV41GXV1.Item(AV42GXV2);
               // The row's layout becomes an Itemlayout entry for the Grid_attractions_big
               // control, JSON-encoded so that quotes inside it cannot break the array text.
               Gxdynprop1 = AV21ViewAttractions_Grid_attractions_Big_SDT.gxTpr_Layout;
               // Adds a comma separator only when entries already exist; for a layout L the text
               // becomes ["Grid_attractions_big","Itemlayout","L"].
               Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Grid_attractions_big\",\"Itemlayout\",\""+StringUtil.JSONEncode( Gxdynprop1)+"\"]";
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Viewattractions_grid_attractions_big_sdt = AV21ViewAttractions_Grid_attractions_Big_SDT;
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Location_white_icon = AV25Location_white_icon;
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Location_white_icon_gxi = AV43Location_white_icon_GXI;
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Star_icon = AV26Star_icon;
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Star_icon_gxi = AV44Star_icon_GXI;
               // Wrapping in brackets and then clearing Gxdynprop gives each row only its own
               // property list, for example [ [...] ] with one entry, instead of piling up earlier
               // rows.
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
               Gxdynprop = "";
               AV37GXM4RootCol.Add(AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt, 0);
               // A new item is made after each Add so that the next row does not overwrite the one
               // just stored in the collection.
               AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt = new SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item(context);
               AV42GXV2 = AV42GXV2+1;
            }
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Viewattractions_grid_attractions_big_sdt = AV21ViewAttractions_Grid_attractions_Big_SDT;
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Location_white_icon = AV25Location_white_icon;
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Location_white_icon_gxi = AV43Location_white_icon_GXI;
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Star_icon = AV26Star_icon;
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Star_icon_gxi = AV44Star_icon_GXI;
            AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
            Gxdynprop = "";
         }
         // Writes the grid SDT back under the same key; after the loop it holds the last row read,
         // otherwise the value restored from the session.
         Gxwebsession.Set(Gxids+"gxvar_Viewattractions_grid_attractions_big_sdt", AV21ViewAttractions_Grid_attractions_Big_SDT.ToJSonString(false, true));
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
      /// Resets every working variable, so a reused instance starts empty. Icon fields get URLs of
      /// theme images looked up by id, while their _GXI companions stay empty.
      /// </summary>
      public override void initialize( )
      {
         AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item>(context, "ViewAttractions_Level_Detail_Grid_attractions_BigSdt.Item", "");
         Gxids = "";
         AV21ViewAttractions_Grid_attractions_Big_SDT = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
         Gxwebsession = context.GetSession();
         AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt = new SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item(context);
         AV41GXV1 = new GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT>( context, "ViewAttractions_Grid_attractions_Big_SDT", "TravelAgencyAngular17");
         Gxdynprop1 = "";
         Gxdynprop = "";
         AV25Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
         AV43Location_white_icon_GXI = "";
         AV26Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
         AV44Star_icon_GXI = "";
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Identifies the screen instance and, once formatted into Gxids, scopes all session keys.
      /// </summary>
      private int AV29gxid ;
      private int AV36GXV2SkipCount ;
      /// <summary>
      /// 1-based position in AV41GXV1 during the row loop.
      /// </summary>
      private int AV42GXV2 ;
      private long AV32start ;
      private long AV33count ;
      private string Gxids ;
      private string Gxdynprop1 ;
      /// <summary>
      /// Accumulates the dynamic property entries of the current row and is emptied after each row.
      /// </summary>
      private string Gxdynprop ;
      private string AV43Location_white_icon_GXI ;
      private string AV44Star_icon_GXI ;
      private string AV25Location_white_icon ;
      private string AV26Star_icon ;
      private GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> aP3_GXM4RootCol ;
      private IGxSession Gxwebsession ;
      private GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> AV41GXV1 ;
      private GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> AV37GXM4RootCol ;
      private SdtViewAttractions_Grid_attractions_Big_SDT AV21ViewAttractions_Grid_attractions_Big_SDT ;
      private SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item AV38GXM3ViewAttractions_Level_Detail_Grid_attractions_BigSdt ;
   }

}
