/*
 * Produces rows for a small-attraction grid. Each item from
 * viewattractions_grid_attractions_small_dp is combined with two theme icons and a per-row dynamic
 * property string. executePrivate first restores the grid variable from the web session, using a
 * key built from gxid. It builds rows only when start is 0 or below, then writes the variable back
 * to the session and calls cleanup. initialize must run first: it obtains the session, creates the
 * collections and resolves the icon URLs that every row copies.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
	public class viewattractions_level_detail_grid_attractions_small : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and is marked main so cleanup closes
		/// its connections.
		/// </summary>
		public viewattractions_level_detail_grid_attractions_small( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context, and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public viewattractions_level_detail_grid_attractions_small( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_start ,
		                     long aP1_count ,
		                     int aP2_gxid ,
		                     out GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> aP3_GXM4RootCol )
		{
			// The inputs are kept in fields because executePrivate takes no arguments.
			this.AV32start = aP0_start;
			this.AV33count = aP1_count;
			this.AV29gxid = aP2_gxid;
			this.AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item>( context, "ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.Item", "") ;
			// initialize creates the result collection again. That second collection is the one
			// filled and returned through the out parameter.
			initialize();
			executePrivate();
			aP3_GXM4RootCol=this.AV37GXM4RootCol;
		}

		public GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> executeUdp( long aP0_start ,
		                                                                                                    long aP1_count ,
		                                                                                                    int aP2_gxid )
		{
			// The out target is the aP3_GXM4RootCol field. The value returned is AV37GXM4RootCol,
			// which holds the same collection.
			execute(aP0_start, aP1_count, aP2_gxid, out aP3_GXM4RootCol);
			return AV37GXM4RootCol ;
		}

		public void executeSubmit( long aP0_start ,
		                           long aP1_count ,
		                           int aP2_gxid ,
		                           out GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> aP3_GXM4RootCol )
		{
			viewattractions_level_detail_grid_attractions_small objviewattractions_level_detail_grid_attractions_small;
			objviewattractions_level_detail_grid_attractions_small = new viewattractions_level_detail_grid_attractions_small();
			// The inputs are copied onto the new instance, because that instance is the one whose
			// executePrivate runs under Submit.
			objviewattractions_level_detail_grid_attractions_small.AV32start = aP0_start;
			objviewattractions_level_detail_grid_attractions_small.AV33count = aP1_count;
			objviewattractions_level_detail_grid_attractions_small.AV29gxid = aP2_gxid;
			objviewattractions_level_detail_grid_attractions_small.AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item>( context, "ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.Item", "") ;
			objviewattractions_level_detail_grid_attractions_small.context.SetSubmitInitialConfig(context);
			objviewattractions_level_detail_grid_attractions_small.initialize();
			Submit( executePrivateCatch,objviewattractions_level_detail_grid_attractions_small);
			// The out value comes from this instance's collection, not from the submitted
			// instance's collection.
			aP3_GXM4RootCol=this.AV37GXM4RootCol;
		}

		/// <summary>
		/// Submit callback. It logs any exception under "Design" and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((viewattractions_level_detail_grid_attractions_small)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The session key prefix is "gxid_" followed by gxid formatted by StringUtil.Str at
			// width 8 with no decimals. Two calls with the same gxid therefore read and write the
			// same entry.
			Gxids = "gxid_"+StringUtil.Str( AV29gxid, 8, 0);
			// Restores the SDT variable that an earlier call stored under this key.
			AV22ViewAttractions_Grid_Attractions_Small_SDT.FromJSonString(Gxwebsession.Get(Gxids+"gxvar_Viewattractions_grid_attractions_small_sdt"), null);
			// The skip count is 1 - start. For start 0 it is 1, so rows are built. For start 1 it
			// is 0, so no rows are built and the result stays empty.
			AV36GXV2SkipCount = (int)(-AV32start);
			AV36GXV2SkipCount = AV36GXV2SkipCount+1;
			if ( AV36GXV2SkipCount > 0 )
			{
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt = new SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item(context);
				AV42GXV2 = 1;
				// Fetches the full item list from the data provider. The loop walks it with a
				// 1-based index up to Count.
				new viewattractions_grid_attractions_small_dp(context ).execute( out AV41GXV1) ;
				while ( AV42GXV2 <= AV41GXV1.Count )
				{
					AV22ViewAttractions_Grid_Attractions_Small_SDT = AV41GXV1.Item(AV42GXV2);
					Gxdynprop1 = AV22ViewAttractions_Grid_Attractions_Small_SDT.gxTpr_Layout;
					// Appends a JSON triple that sets Itemlayout on Grid_attractions_small to this
					// item's JSON-encoded layout. A comma is added only when the string already
					// has content. For example, layout "A" gives
					// ["Grid_attractions_small","Itemlayout","A"].
					Gxdynprop = Gxdynprop + ((StringUtil.StrCmp(Gxdynprop, "")==0) ? "" : ", ") + "[\"Grid_attractions_small\",\"Itemlayout\",\""+StringUtil.JSONEncode( Gxdynprop1)+"\"]";
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Viewattractions_grid_attractions_small_sdt = AV22ViewAttractions_Grid_Attractions_Small_SDT;
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Location_icon = AV27Location_icon;
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Location_icon_gxi = AV43Location_icon_GXI;
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Star_icon = AV26Star_icon;
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Star_icon_gxi = AV44Star_icon_GXI;
					// The brackets turn the triples into a JSON array. Gxdynprop is cleared
					// afterwards so each row carries only its own entry.
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
					Gxdynprop = "";
					AV37GXM4RootCol.Add(AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt, 0);
					// A new row object is created after each Add, so the next pass does not
					// overwrite the row just stored.
					AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt = new SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item(context);
					AV42GXV2 = AV42GXV2+1;
				}
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Viewattractions_grid_attractions_small_sdt = AV22ViewAttractions_Grid_Attractions_Small_SDT;
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Location_icon = AV27Location_icon;
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Location_icon_gxi = AV43Location_icon_GXI;
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Star_icon = AV26Star_icon;
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Star_icon_gxi = AV44Star_icon_GXI;
				AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
				Gxdynprop = "";
			}
			// Writes the variable back under the same key for the next call with this gxid. After
			// the loop it holds the last item read. When no rows were built, it holds the value
			// restored from the session.
			Gxwebsession.Set(Gxids+"gxvar_Viewattractions_grid_attractions_small_sdt", AV22ViewAttractions_Grid_Attractions_Small_SDT.ToJSonString(false, true));
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls ExitApp.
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

		public override void initialize( )
		{
			AV37GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item>( context, "ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt.Item", "") ;
			Gxids = "";
			AV22ViewAttractions_Grid_Attractions_Small_SDT = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			// The session must be obtained here, because executePrivate reads from it and writes
			// to it.
			Gxwebsession = context.GetSession();
			AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt = new SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item(context);
			AV41GXV1 = new GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT>( context, "ViewAttractions_Grid_Attractions_Small_SDT", "TravelAgencyAngular17");
			Gxdynprop1 = "";
			Gxdynprop = "";
			// The icon URLs are resolved once per call and copied into every row. Their _GXI
			// companions stay empty.
			AV27Location_icon = context.convertURL( context.GetImagePath("05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			AV43Location_icon_GXI = "";
			AV26Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			AV44Star_icon_GXI = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// First row requested. Only 0 or below produces rows.
		/// </summary>
		private long AV32start ;
		private long AV33count ;
		/// <summary>
		/// Grid instance id, used to build the session key.
		/// </summary>
		private int AV29gxid ;
		/// <summary>
		/// Derived from start. A value above 0 enables row building.
		/// </summary>
		private int AV36GXV2SkipCount ;
		/// <summary>
		/// 1-based index into AV41GXV1.
		/// </summary>
		private int AV42GXV2 ;
		private string Gxids ;
		private string Gxdynprop1 ;
		/// <summary>
		/// Accumulates the dynamic-property triples for the current row. It is reset after each
		/// row.
		/// </summary>
		private string Gxdynprop ;
		private string AV43Location_icon_GXI ;
		private string AV44Star_icon_GXI ;
		private string AV27Location_icon ;
		private string AV26Star_icon ;
		private GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> aP3_GXM4RootCol ;
		private GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> AV37GXM4RootCol ;
		private IGxSession Gxwebsession ;
		private GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> AV41GXV1 ;
		private SdtViewAttractions_Grid_Attractions_Small_SDT AV22ViewAttractions_Grid_Attractions_Small_SDT ;
		private SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item AV38GXM3ViewAttractions_Level_Detail_Grid_Attractions_SmallSdt ;
	}

}
