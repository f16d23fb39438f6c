/*
 * Exports JsonStockVehicle rows as a semicolon-separated CSV download, filtered and ordered as the
 * saved work-with grid state describes. After an authorization check, executePrivate runs five
 * steps in order. S111 creates a randomly named file. S201 reads the grid state, with S131
 * unpacking its dynamic filters. S141 fixes the column list and writes the header. S161 queries
 * and writes one line per row, and S191 closes the file and attaches it to the response. The steps
 * share instance fields and stop early through the returnInSub flag, while the __default class
 * builds the SQL for cursor P00A82 from the filters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure whose whole state lives in instance fields. The AV fields hold filters and work
   /// values, the A and n fields hold the current row and its null flags, and the P00A82 arrays are
   /// one-element buffers the data store provider fills on each fetch. initialize() must run before
   /// executePrivate(), because it creates the file, session, grid state, response and provider
   /// objects the subroutines use; execute() and webExecute() both call it first.
   /// IRequiresSessionState gives the session access from which S141 and S201 read the column
   /// selector and grid state XML.
   /// </summary>
   public class jsonstockvehiclewwexportcsv : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It prepares the context and makes sure the session cookie exists. On the
      /// first call it reads the first request parameter. It runs the export only when no web error
      /// was flagged, and then calls cleanup() whatever happened in executePrivate(). The theme is
      /// set before initialize() so that anything initialize creates already sees it.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         initialize();
         // The cookie counts as missing when it is absent or holds only blanks, because RTrim runs
         // before the empty test. A new value is the encryption key encrypted with the server key.
         // The next line decrypts the cookie with that same server key to obtain GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is not assigned anywhere in this class, so it keeps its default of zero and
         // this block runs. It records that the entry point was not called, reads the next request
         // parameter into gxfirstwebparm, and notes whether JavaScript output is enabled.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         // GxWebError is not assigned in this class, so with its default of zero the export runs.
         // cleanup() on the next line runs in either case.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor. It builds its own GxContext, loads the data stores into it and
      /// looks up five of them by name. IsMain is set to true so that cleanup() closes the
      /// connections of the context this instance created.
      /// </summary>
      public jsonstockvehiclewwexportcsv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsEvvorioReport = (IGxDataStore)context.GetDataStore("EvvorioReport");
         dsAzure = (IGxDataStore)context.GetDataStore("Azure");
         dsActa = (IGxDataStore)context.GetDataStore("Acta");
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from other programs that share the caller's context. IsMain is
      /// false, so cleanup() leaves that context's connections open for the caller. Unlike the
      /// parameterless constructor it does not call LoadDataStores; it only looks the five stores
      /// up in the given context.
      /// </summary>
      public jsonstockvehiclewwexportcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsEvvorioReport = (IGxDataStore)context.GetDataStore("EvvorioReport");
         dsAzure = (IGxDataStore)context.GetDataStore("Azure");
         dsActa = (IGxDataStore)context.GetDataStore("Acta");
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry for callers that already hold an instance. initialize() resets every
      /// field and builds the provider before executePrivate() runs the whole export in the current
      /// context.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }


      /// <summary>
      /// Runs the export on a fresh instance handed to Submit, with executePrivateCatch as the
      /// callback. The new object gets the submit configuration of this context and its own
      /// initialize() call. Its fields are therefore independent of this instance's, and nothing
      /// from the new run is copied back here.
      /// </summary>
      public void executeSubmit( )
      {
         jsonstockvehiclewwexportcsv objjsonstockvehiclewwexportcsv;
         objjsonstockvehiclewwexportcsv = new jsonstockvehiclewwexportcsv();
         objjsonstockvehiclewwexportcsv.context.SetSubmitInitialConfig(context);
         objjsonstockvehiclewwexportcsv.initialize();
         Submit( executePrivateCatch,objjsonstockvehiclewwexportcsv);
      }

      /// <summary>
      /// Callback for Submit, where stateInfo is the instance built by executeSubmit. Any exception
      /// is written to the event log under "Design" and then rethrown unchanged with throw, so the
      /// stack trace survives and the failure still reaches whatever runs the callback.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            jsonstockvehiclewwexportcsv stateInfoAsCallbackWorker = (jsonstockvehiclewwexportcsv) stateInfo;
            stateInfoAsCallbackWorker.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the export steps in a fixed order, each depending on the ones before. The file must
      /// be open before S141 writes the header, and S201 must have set filters and ordering before
      /// S161 queries. S191 can attach the file only after S161 has written it. After each step
      /// returnInSub is checked; when it is set, cleanup() runs and the method returns, so the
      /// remaining steps, including S191, are skipped.
      /// </summary>
      void executePrivate( )
      {
         // The authorization result comes back through the out variable GXt_boolean1 and is copied
         // to AV8IsAuthorized. When the check fails nothing is exported: no file is created and
         // control falls through to the redirect handling and cleanup().
         GXt_boolean1 = AV8IsAuthorized;
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "jsonstockvehicleww_Execute", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( AV8IsAuthorized )
         {
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            /* Execute user subroutine: 'CREATE EXPORT FILE' */
            S111 ();
            // In the shown subroutines returnInSub becomes true only in S121, or in S161 passing
            // on a flag set by its hooks. S121 has already closed the file and put the error text
            // into the response by the time this check sees the flag.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'GET GRIDSTATE' */
            S201 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'LOAD COLUMNSELECTOR' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITE ROWS' */
            S161 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'CLOSE EXPORT FILE' */
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Reached after a full run and also when authorization fails. A redirect pending in the
         // context is performed and wjLoc is cleared, so it is not performed again by later code.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Creates the server-side output file and opens it for writing. Random() times 10000 is
      /// truncated to an int, so a random value of 0.4271 gives 4271 and the file
      /// JsonStockVehicleWWExportCSV-4271.csv. Str formats the number in eight characters, and Trim
      /// removes the padding so the name has no spaces.
      /// </summary>
      protected void S111( )
      {
         /* 'CREATE EXPORT FILE' Routine */
         returnInSub = false;
         // The cast truncates rather than rounds, so 0.99995 times 10000 gives 9999, not 10000.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         AV12Filename = "JsonStockVehicleWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         /* Execute user subroutine: 'CHECK ERROR FOUND' */
         S121 ();
         if (returnInSub) return;
         AV11TextFile.OpenWrite("");
         /* Execute user subroutine: 'CHECK ERROR FOUND' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies up to three dynamic filters from AV44GridState into slot variables ending in 1, 2
      /// and 3. A slot stores its operator and value only when its selector matches one of the
      /// sixteen names tested; an unknown selector leaves that slot's operator and values at their
      /// initialize() defaults. Reading slot 2 or 3 also sets DynamicFiltersEnabled2 or 3, which
      /// conditional_P00A82 tests before applying that slot.
      /// </summary>
      protected void S131( )
      {
         /* 'LOAD FILTERS FROM DYNAMIC FILTERS' Routine */
         returnInSub = false;
         // With an empty dynamic filter list every slot keeps its default values. Selector 1 stays
         // empty, so AddDynamicFilter finds no matching name for slot 1 and adds no condition,
         // even though slot 1 is always treated as enabled.
         if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            // Collection items are 1-based, so Item(1) is the first filter. The cast assumes every
            // item is a dynamic filter object.
            AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(1));
            AV31DynamicFiltersSelector1 = AV42GridStateDynamicFilter.gxTpr_Selected;
            // Text values are stored exactly as they arrive. The % pattern that makes them usable
            // with like is only derived later in S161, from the copies made there.
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV130tbCountry1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV109CCSGrupoID1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHISUCURSALID") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Numeric ids are parsed with "." as the decimal separator and cast to long, which
               // truncates: "12.7" becomes 12. A value of 0 later means no filter, because the SQL
               // builder adds number conditions only for non-zero values, so a filter cannot
               // select id 0.
               AV110SVvehiSucursalId1 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHISUCURSAL") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV133SVvehiSucursal1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVRECORDID") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV111SVRecordId1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV33SVvehiEmpresaId1 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHICONDICIONID") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV134SVvehiCondicionId1 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHINUMERO_VIN") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV135SVvehiNumero_VIN1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHICODIGO_INTERNO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV136SVvehiCodigo_Interno1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHHOMOLOGADO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Homologado is parsed the same way but cast to short. The dynParam list and
               // AddDynamicFilter both treat this value as a short, so its type has to stay short
               // along the whole path.
               AV115SvvehHomologado1 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV137SVvehiDocumento_Compra1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHIFECHA_DOCUMENTO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Date filters read both Value and Valueto, converted with date format 2. The
               // Valueto date is used only when the operator is 3, where the pair becomes an
               // inclusive range. For operators 0 to 2 only the first date counts.
               AV138SVvehiFecha_Documento1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV139SVvehiFecha_Documento_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHIFECHA_INGRESO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV140SVvehiFecha_Ingreso1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV141SVvehiFecha_Ingreso_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHIFECHAPROCESO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV142SVvehiFechaProceso1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV143SVvehiFechaProceso_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHCARGAFECHA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               AV112SVVehCargaFecha1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               AV113SVVehCargaFecha_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SVVEHCARGAHORA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Carga hora is a text filter. It stays a string here, and S161 later pads it with
               // % to eight characters for the like comparison.
               AV114SVvehCargaHora1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            // The second filter is only examined inside the first's block, and only when the list
            // holds at least two entries. DynamicFiltersEnabled2 stays false otherwise, and
            // conditional_P00A82 then ignores every slot 2 value.
            if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               AV34DynamicFiltersEnabled2 = true;
               // AV42GridStateDynamicFilter is reused for the second item. Slot 1's values were
               // copied out above, so nothing still reads the first item after this assignment.
               AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(2));
               AV35DynamicFiltersSelector2 = AV42GridStateDynamicFilter.gxTpr_Selected;
               // Slot 2 branches mirror slot 1 but write the variables ending in 2. S161 copies
               // them to AV193 to AV214, which become dynConstraints 23 to 44 and execute() values
               // 49 to 96.
               if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV131tbCountry2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV116CCSGrupoID2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHISUCURSALID") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV117SVvehiSucursalId2 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHISUCURSAL") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV144SVvehiSucursal2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVRECORDID") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV118SVRecordId2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV37SVvehiEmpresaId2 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHICONDICIONID") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV145SVvehiCondicionId2 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHINUMERO_VIN") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV146SVvehiNumero_VIN2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHICODIGO_INTERNO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV147SVvehiCodigo_Interno2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHHOMOLOGADO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV122SvvehHomologado2 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHIDOCUMENTO_COMPRA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV148SVvehiDocumento_Compra2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHIFECHA_DOCUMENTO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV149SVvehiFecha_Documento2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV150SVvehiFecha_Documento_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHIFECHA_INGRESO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV151SVvehiFecha_Ingreso2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV152SVvehiFecha_Ingreso_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHIFECHAPROCESO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV153SVvehiFechaProceso2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV154SVvehiFechaProceso_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHCARGAFECHA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV119SVVehCargaFecha2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV120SVVehCargaFecha_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "SVVEHCARGAHORA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV121SVvehCargaHora2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               // Third slot, same pattern, read only when there are at least three filters. Items
               // beyond the third are never read, so a fourth dynamic filter has no effect on the
               // export.
               if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV38DynamicFiltersEnabled3 = true;
                  AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(3));
                  AV39DynamicFiltersSelector3 = AV42GridStateDynamicFilter.gxTpr_Selected;
                  // Slot 3 writes the variables ending in 3. S161 copies them to AV216 to AV237,
                  // which become dynConstraints 46 to 67 and execute() values 97 to 144.
                  if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV132tbCountry3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV123CCSGrupoID3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHISUCURSALID") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV124SVvehiSucursalId3 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHISUCURSAL") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV155SVvehiSucursal3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVRECORDID") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV125SVRecordId3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV41SVvehiEmpresaId3 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHICONDICIONID") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV156SVvehiCondicionId3 = (long)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHINUMERO_VIN") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV157SVvehiNumero_VIN3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHICODIGO_INTERNO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV158SVvehiCodigo_Interno3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHHOMOLOGADO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV129SvvehHomologado3 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHIDOCUMENTO_COMPRA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV159SVvehiDocumento_Compra3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHIFECHA_DOCUMENTO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV160SVvehiFecha_Documento3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV161SVvehiFecha_Documento_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHIFECHA_INGRESO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV162SVvehiFecha_Ingreso3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV163SVvehiFecha_Ingreso_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHIFECHAPROCESO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV164SVvehiFechaProceso3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV165SVvehiFechaProceso_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHCARGAFECHA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV126SVVehCargaFecha3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV127SVVehCargaFecha_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "SVVEHCARGAHORA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV128SVvehCargaHora3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Settles which columns are exported and in what order, then writes the header line. The
      /// selector comes from the session when one is stored there, otherwise from S151. Sixteen
      /// further columns, Empresa to Numero Serie, are then appended as visible columns whatever
      /// the source. The list is sorted by Order, and the display names of the visible columns are
      /// written separated by ";". S161 walks this same sorted list, so header fields and row
      /// fields line up.
      /// </summary>
      protected void S141( )
      {
         /* 'LOAD COLUMNSELECTOR' Routine */
         returnInSub = false;
         // The header is built in AV15TextFileLine, the same field S161 later clears and rebuilds
         // for each data row.
         AV15TextFileLine = "";
         // A non-empty session value is the XML of a whole selector and is loaded into the object
         // created in initialize(). In that case neither the defaults of S151 nor the user's saved
         // selector state are loaded.
         if ( StringUtil.StrCmp(AV20Session.Get("JsonStockVehicleWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("JsonStockVehicleWWColumnsSelector");
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOAD COLUMNSSELECTORDEFAULT' */
            S151 ();
            if (returnInSub) return;
         }
         // Each appended column gets an Order one greater than the column count at that moment. If
         // the selector holds 16 columns, SVvehiEmpresa gets 17, SVvehiSucursalComuna 18, and so
         // on up to SVvehiNumero_Serie at 32. After Sort they therefore come after columns with
         // lower Order values.
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiEmpresa";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiSucursalComuna";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiCondicion";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Condición";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiNuevo_Usado";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Nuevo Usado";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiNumero_Motor";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Número Motor";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiPlaca_Patente";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Placa Patente";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiColor";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiMarca";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiModelo";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiVersion";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiAgno";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Año";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiCosto_Compra";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Costo Compra";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiEstado";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Estado";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiNumero_Documento";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Número Documento";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiGastos";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Gastos";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "SVvehiNumero_Serie";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Número Serie";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         // Sorting by Order fixes the column sequence for the rest of the run. The header loop
         // below and the row loop in S161 both walk the list in this sorted order.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         // Walks every column with a 1-based index and skips hidden ones. A ";" inside a display
         // name is replaced by "," so it cannot split the header into an extra field.
         AV168GXV1 = 1;
         while ( AV168GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV168GXV1));
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Every visible name is prefixed with ";", so the line starts with one extra
               // separator: display names "Pais" and "Sistema" give ";Pais;Sistema".
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV168GXV1 = (int)(AV168GXV1+1);
         }
         // Substring from position 2 to the end drops that leading separator, giving
         // "Pais;Sistema". When no column is visible the line is empty and no header line is
         // written at all.
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

      /// <summary>
      /// Runs the query and writes one CSV line per fetched row. It copies every filter into the
      /// AV170 to AV269 variables, which are the values the query sees, and registers them with
      /// dynParam so conditional_P00A82 can build WHERE and ORDER BY. It then derives % patterns
      /// for the text filters and executes cursor 0 with the 176 values listed in prmP00A82. Rows
      /// are read until status 101, and the cursor is closed on every exit path.
      /// </summary>
      protected void S161( )
      {
         /* 'WRITE ROWS' Routine */
         returnInSub = false;
         // Copies of slot 1 from S131. The copies, not the originals, are what dynParam and
         // execute() receive, so changing a filter variable after this block has no effect on the
         // query.
         AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV171Jsonstockvehiclewwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV172Jsonstockvehiclewwds_3_tbcountry1 = AV130tbCountry1;
         AV173Jsonstockvehiclewwds_4_ccsgrupoid1 = AV109CCSGrupoID1;
         AV174Jsonstockvehiclewwds_5_svvehisucursalid1 = AV110SVvehiSucursalId1;
         AV175Jsonstockvehiclewwds_6_svvehisucursal1 = AV133SVvehiSucursal1;
         AV176Jsonstockvehiclewwds_7_svrecordid1 = AV111SVRecordId1;
         AV177Jsonstockvehiclewwds_8_svvehiempresaid1 = AV33SVvehiEmpresaId1;
         AV178Jsonstockvehiclewwds_9_svvehicondicionid1 = AV134SVvehiCondicionId1;
         AV179Jsonstockvehiclewwds_10_svvehinumero_vin1 = AV135SVvehiNumero_VIN1;
         AV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 = AV136SVvehiCodigo_Interno1;
         AV181Jsonstockvehiclewwds_12_svvehhomologado1 = AV115SvvehHomologado1;
         AV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 = AV137SVvehiDocumento_Compra1;
         AV183Jsonstockvehiclewwds_14_svvehifecha_documento1 = AV138SVvehiFecha_Documento1;
         AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1 = AV139SVvehiFecha_Documento_To1;
         AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1 = AV140SVvehiFecha_Ingreso1;
         AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 = AV141SVvehiFecha_Ingreso_To1;
         AV187Jsonstockvehiclewwds_18_svvehifechaproceso1 = AV142SVvehiFechaProceso1;
         AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1 = AV143SVvehiFechaProceso_To1;
         AV189Jsonstockvehiclewwds_20_svvehcargafecha1 = AV112SVVehCargaFecha1;
         AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1 = AV113SVVehCargaFecha_To1;
         AV191Jsonstockvehiclewwds_22_svvehcargahora1 = AV114SVvehCargaHora1;
         // Slot 2 copies, including the enabled flag that decides whether conditional_P00A82
         // applies slot 2 at all.
         AV192Jsonstockvehiclewwds_23_dynamicfiltersenabled2 = AV34DynamicFiltersEnabled2;
         AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2 = AV35DynamicFiltersSelector2;
         AV194Jsonstockvehiclewwds_25_dynamicfiltersoperator2 = AV36DynamicFiltersOperator2;
         AV195Jsonstockvehiclewwds_26_tbcountry2 = AV131tbCountry2;
         AV196Jsonstockvehiclewwds_27_ccsgrupoid2 = AV116CCSGrupoID2;
         AV197Jsonstockvehiclewwds_28_svvehisucursalid2 = AV117SVvehiSucursalId2;
         AV198Jsonstockvehiclewwds_29_svvehisucursal2 = AV144SVvehiSucursal2;
         AV199Jsonstockvehiclewwds_30_svrecordid2 = AV118SVRecordId2;
         AV200Jsonstockvehiclewwds_31_svvehiempresaid2 = AV37SVvehiEmpresaId2;
         AV201Jsonstockvehiclewwds_32_svvehicondicionid2 = AV145SVvehiCondicionId2;
         AV202Jsonstockvehiclewwds_33_svvehinumero_vin2 = AV146SVvehiNumero_VIN2;
         AV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 = AV147SVvehiCodigo_Interno2;
         AV204Jsonstockvehiclewwds_35_svvehhomologado2 = AV122SvvehHomologado2;
         AV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 = AV148SVvehiDocumento_Compra2;
         AV206Jsonstockvehiclewwds_37_svvehifecha_documento2 = AV149SVvehiFecha_Documento2;
         AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2 = AV150SVvehiFecha_Documento_To2;
         AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2 = AV151SVvehiFecha_Ingreso2;
         AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 = AV152SVvehiFecha_Ingreso_To2;
         AV210Jsonstockvehiclewwds_41_svvehifechaproceso2 = AV153SVvehiFechaProceso2;
         AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2 = AV154SVvehiFechaProceso_To2;
         AV212Jsonstockvehiclewwds_43_svvehcargafecha2 = AV119SVVehCargaFecha2;
         AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2 = AV120SVVehCargaFecha_To2;
         AV214Jsonstockvehiclewwds_45_svvehcargahora2 = AV121SVvehCargaHora2;
         // Slot 3 copies with their own enabled flag. When slot 2 is disabled slot 3 is too,
         // because S131 reads the third filter only inside the second's branch.
         AV215Jsonstockvehiclewwds_46_dynamicfiltersenabled3 = AV38DynamicFiltersEnabled3;
         AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3 = AV39DynamicFiltersSelector3;
         AV217Jsonstockvehiclewwds_48_dynamicfiltersoperator3 = AV40DynamicFiltersOperator3;
         AV218Jsonstockvehiclewwds_49_tbcountry3 = AV132tbCountry3;
         AV219Jsonstockvehiclewwds_50_ccsgrupoid3 = AV123CCSGrupoID3;
         AV220Jsonstockvehiclewwds_51_svvehisucursalid3 = AV124SVvehiSucursalId3;
         AV221Jsonstockvehiclewwds_52_svvehisucursal3 = AV155SVvehiSucursal3;
         AV222Jsonstockvehiclewwds_53_svrecordid3 = AV125SVRecordId3;
         AV223Jsonstockvehiclewwds_54_svvehiempresaid3 = AV41SVvehiEmpresaId3;
         AV224Jsonstockvehiclewwds_55_svvehicondicionid3 = AV156SVvehiCondicionId3;
         AV225Jsonstockvehiclewwds_56_svvehinumero_vin3 = AV157SVvehiNumero_VIN3;
         AV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 = AV158SVvehiCodigo_Interno3;
         AV227Jsonstockvehiclewwds_58_svvehhomologado3 = AV129SvvehHomologado3;
         AV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 = AV159SVvehiDocumento_Compra3;
         AV229Jsonstockvehiclewwds_60_svvehifecha_documento3 = AV160SVvehiFecha_Documento3;
         AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3 = AV161SVvehiFecha_Documento_To3;
         AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3 = AV162SVvehiFecha_Ingreso3;
         AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 = AV163SVvehiFecha_Ingreso_To3;
         AV233Jsonstockvehiclewwds_64_svvehifechaproceso3 = AV164SVvehiFechaProceso3;
         AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3 = AV165SVvehiFechaProceso_To3;
         AV235Jsonstockvehiclewwds_66_svvehcargafecha3 = AV126SVVehCargaFecha3;
         AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3 = AV127SVVehCargaFecha_To3;
         AV237Jsonstockvehiclewwds_68_svvehcargahora3 = AV128SVvehCargaHora3;
         // Column filter copies from S201. Each text column has a pattern and a _Sel value; the
         // builder uses the _Sel value with = when it is not blank, and the pattern with like
         // otherwise. Numeric and date columns have a from and a to bound instead.
         AV238Jsonstockvehiclewwds_69_tftbcountry = AV46TFtbCountry;
         AV239Jsonstockvehiclewwds_70_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV240Jsonstockvehiclewwds_71_tfccsgrupoid = AV48TFCCSGrupoID;
         AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid = AV50TFSVvehiSucursalId;
         AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to = AV51TFSVvehiSucursalId_To;
         AV244Jsonstockvehiclewwds_75_tfsvvehisucursal = AV58TFSVvehiSucursal;
         AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel = AV59TFSVvehiSucursal_Sel;
         AV246Jsonstockvehiclewwds_77_tfsvrecordid = AV52TFSVRecordId;
         AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel = AV53TFSVRecordId_Sel;
         AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid = AV54TFSVvehiEmpresaId;
         AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to = AV55TFSVvehiEmpresaId_To;
         AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid = AV62TFSVvehiCondicionId;
         AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to = AV63TFSVvehiCondicionId_To;
         AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin = AV67TFSVvehiNumero_VIN;
         AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel = AV68TFSVvehiNumero_VIN_Sel;
         AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = AV73TFSVvehiCodigo_Interno;
         AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel = AV74TFSVvehiCodigo_Interno_Sel;
         AV256Jsonstockvehiclewwds_87_tfsvvehhomologado = AV107TFSvvehHomologado;
         AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to = AV108TFSvvehHomologado_To;
         AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = AV89TFSVvehiDocumento_Compra;
         AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel = AV90TFSVvehiDocumento_Compra_Sel;
         AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento = AV93TFSVvehiFecha_Documento;
         AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to = AV94TFSVvehiFecha_Documento_To;
         AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso = AV95TFSVvehiFecha_Ingreso;
         AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to = AV96TFSVvehiFecha_Ingreso_To;
         AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso = AV97TFSVvehiFechaProceso;
         AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to = AV98TFSVvehiFechaProceso_To;
         AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha = AV103TFSVVehCargaFecha;
         AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to = AV104TFSVVehCargaFecha_To;
         AV268Jsonstockvehiclewwds_99_tfsvvehcargahora = AV105TFSVvehCargaHora;
         AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel = AV106TFSVvehCargaHora_Sel;
         // dynParam registers the values that conditional_P00A82 receives as dynConstraints: 0 to
         // 21 slot 1, 22 to 44 slot 2, 45 to 67 slot 3, 68 to 99 column filters, 100 to 115 the
         // current row's A fields, 116 OrderedBy and 117 OrderedDsc. Each _Sel comes before its
         // pattern here, the reverse of execute(). getDynamicStatement reads fixed positions, so
         // inserting or moving an entry shifts every later index.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1 ,
                                              AV171Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ,
                                              AV172Jsonstockvehiclewwds_3_tbcountry1 ,
                                              AV173Jsonstockvehiclewwds_4_ccsgrupoid1 ,
                                              AV174Jsonstockvehiclewwds_5_svvehisucursalid1 ,
                                              AV175Jsonstockvehiclewwds_6_svvehisucursal1 ,
                                              AV176Jsonstockvehiclewwds_7_svrecordid1 ,
                                              AV177Jsonstockvehiclewwds_8_svvehiempresaid1 ,
                                              AV178Jsonstockvehiclewwds_9_svvehicondicionid1 ,
                                              AV179Jsonstockvehiclewwds_10_svvehinumero_vin1 ,
                                              AV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 ,
                                              AV181Jsonstockvehiclewwds_12_svvehhomologado1 ,
                                              AV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 ,
                                              AV183Jsonstockvehiclewwds_14_svvehifecha_documento1 ,
                                              AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1 ,
                                              AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1 ,
                                              AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 ,
                                              AV187Jsonstockvehiclewwds_18_svvehifechaproceso1 ,
                                              AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1 ,
                                              AV189Jsonstockvehiclewwds_20_svvehcargafecha1 ,
                                              AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1 ,
                                              AV191Jsonstockvehiclewwds_22_svvehcargahora1 ,
                                              AV192Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ,
                                              AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2 ,
                                              AV194Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ,
                                              AV195Jsonstockvehiclewwds_26_tbcountry2 ,
                                              AV196Jsonstockvehiclewwds_27_ccsgrupoid2 ,
                                              AV197Jsonstockvehiclewwds_28_svvehisucursalid2 ,
                                              AV198Jsonstockvehiclewwds_29_svvehisucursal2 ,
                                              AV199Jsonstockvehiclewwds_30_svrecordid2 ,
                                              AV200Jsonstockvehiclewwds_31_svvehiempresaid2 ,
                                              AV201Jsonstockvehiclewwds_32_svvehicondicionid2 ,
                                              AV202Jsonstockvehiclewwds_33_svvehinumero_vin2 ,
                                              AV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 ,
                                              AV204Jsonstockvehiclewwds_35_svvehhomologado2 ,
                                              AV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 ,
                                              AV206Jsonstockvehiclewwds_37_svvehifecha_documento2 ,
                                              AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2 ,
                                              AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2 ,
                                              AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 ,
                                              AV210Jsonstockvehiclewwds_41_svvehifechaproceso2 ,
                                              AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2 ,
                                              AV212Jsonstockvehiclewwds_43_svvehcargafecha2 ,
                                              AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2 ,
                                              AV214Jsonstockvehiclewwds_45_svvehcargahora2 ,
                                              AV215Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ,
                                              AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3 ,
                                              AV217Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ,
                                              AV218Jsonstockvehiclewwds_49_tbcountry3 ,
                                              AV219Jsonstockvehiclewwds_50_ccsgrupoid3 ,
                                              AV220Jsonstockvehiclewwds_51_svvehisucursalid3 ,
                                              AV221Jsonstockvehiclewwds_52_svvehisucursal3 ,
                                              AV222Jsonstockvehiclewwds_53_svrecordid3 ,
                                              AV223Jsonstockvehiclewwds_54_svvehiempresaid3 ,
                                              AV224Jsonstockvehiclewwds_55_svvehicondicionid3 ,
                                              AV225Jsonstockvehiclewwds_56_svvehinumero_vin3 ,
                                              AV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 ,
                                              AV227Jsonstockvehiclewwds_58_svvehhomologado3 ,
                                              AV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 ,
                                              AV229Jsonstockvehiclewwds_60_svvehifecha_documento3 ,
                                              AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3 ,
                                              AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3 ,
                                              AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 ,
                                              AV233Jsonstockvehiclewwds_64_svvehifechaproceso3 ,
                                              AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3 ,
                                              AV235Jsonstockvehiclewwds_66_svvehcargafecha3 ,
                                              AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3 ,
                                              AV237Jsonstockvehiclewwds_68_svvehcargahora3 ,
                                              AV239Jsonstockvehiclewwds_70_tftbcountry_sel ,
                                              AV238Jsonstockvehiclewwds_69_tftbcountry ,
                                              AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel ,
                                              AV240Jsonstockvehiclewwds_71_tfccsgrupoid ,
                                              AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid ,
                                              AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ,
                                              AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ,
                                              AV244Jsonstockvehiclewwds_75_tfsvvehisucursal ,
                                              AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel ,
                                              AV246Jsonstockvehiclewwds_77_tfsvrecordid ,
                                              AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid ,
                                              AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ,
                                              AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid ,
                                              AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ,
                                              AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ,
                                              AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin ,
                                              AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ,
                                              AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ,
                                              AV256Jsonstockvehiclewwds_87_tfsvvehhomologado ,
                                              AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to ,
                                              AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ,
                                              AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ,
                                              AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento ,
                                              AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ,
                                              AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ,
                                              AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ,
                                              AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso ,
                                              AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ,
                                              AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha ,
                                              AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ,
                                              AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ,
                                              AV268Jsonstockvehiclewwds_99_tfsvvehcargahora ,
                                              A1tbCountry ,
                                              A2CCSGrupoID ,
                                              A7SVvehiSucursalId ,
                                              A35SVvehiSucursal ,
                                              A6SVRecordId ,
                                              A27SVvehiEmpresaId ,
                                              A24SVvehiCondicionId ,
                                              A33SVvehiNumero_VIN ,
                                              A21SVvehiCodigo_Interno ,
                                              A1170SvvehHomologado ,
                                              A38SVvehiDocumento_Compra ,
                                              A39SVvehiFecha_Documento ,
                                              A40SVvehiFecha_Ingreso ,
                                              A41SVvehiFechaProceso ,
                                              A1164SVVehCargaFecha ,
                                              A1165SVvehCargaHora ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 4, 10, 10, 10, 2, 10, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Fixed-length text filters are right-trimmed and padded with % to the column width.
         // tbCountry1 "CL" with width 3 gives "CL%"; CCSGrupoID "AB" with width 20 gives "AB"
         // followed by eighteen %. A value that already fills the width gets no % and matches only
         // itself.
         lV172Jsonstockvehiclewwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV172Jsonstockvehiclewwds_3_tbcountry1), 3, "%");
         lV173Jsonstockvehiclewwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV173Jsonstockvehiclewwds_4_ccsgrupoid1), 20, "%");
         // Variable-length text filters get a single % appended, so "Santiago" becomes
         // "Santiago%". With operator 0 this pattern is used as a begins-with match. With operator
         // 1 the builder prepends '%' in SQL, turning it into a contains match.
         lV175Jsonstockvehiclewwds_6_svvehisucursal1 = StringUtil.Concat( StringUtil.RTrim( AV175Jsonstockvehiclewwds_6_svvehisucursal1), "%", "");
         lV176Jsonstockvehiclewwds_7_svrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV176Jsonstockvehiclewwds_7_svrecordid1), 30, "%");
         lV179Jsonstockvehiclewwds_10_svvehinumero_vin1 = StringUtil.Concat( StringUtil.RTrim( AV179Jsonstockvehiclewwds_10_svvehinumero_vin1), "%", "");
         lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 = StringUtil.Concat( StringUtil.RTrim( AV180Jsonstockvehiclewwds_11_svvehicodigo_interno1), "%", "");
         lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 = StringUtil.Concat( StringUtil.RTrim( AV182Jsonstockvehiclewwds_13_svvehidocumento_compra1), "%", "");
         // Carga hora patterns are padded to eight characters like the other fixed-length columns,
         // so "10" becomes "10" followed by six %.
         lV191Jsonstockvehiclewwds_22_svvehcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV191Jsonstockvehiclewwds_22_svvehcargahora1), 8, "%");
         lV195Jsonstockvehiclewwds_26_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV195Jsonstockvehiclewwds_26_tbcountry2), 3, "%");
         lV196Jsonstockvehiclewwds_27_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV196Jsonstockvehiclewwds_27_ccsgrupoid2), 20, "%");
         lV198Jsonstockvehiclewwds_29_svvehisucursal2 = StringUtil.Concat( StringUtil.RTrim( AV198Jsonstockvehiclewwds_29_svvehisucursal2), "%", "");
         lV199Jsonstockvehiclewwds_30_svrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV199Jsonstockvehiclewwds_30_svrecordid2), 30, "%");
         lV202Jsonstockvehiclewwds_33_svvehinumero_vin2 = StringUtil.Concat( StringUtil.RTrim( AV202Jsonstockvehiclewwds_33_svvehinumero_vin2), "%", "");
         lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 = StringUtil.Concat( StringUtil.RTrim( AV203Jsonstockvehiclewwds_34_svvehicodigo_interno2), "%", "");
         lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 = StringUtil.Concat( StringUtil.RTrim( AV205Jsonstockvehiclewwds_36_svvehidocumento_compra2), "%", "");
         lV214Jsonstockvehiclewwds_45_svvehcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV214Jsonstockvehiclewwds_45_svvehcargahora2), 8, "%");
         lV218Jsonstockvehiclewwds_49_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV218Jsonstockvehiclewwds_49_tbcountry3), 3, "%");
         lV219Jsonstockvehiclewwds_50_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV219Jsonstockvehiclewwds_50_ccsgrupoid3), 20, "%");
         lV221Jsonstockvehiclewwds_52_svvehisucursal3 = StringUtil.Concat( StringUtil.RTrim( AV221Jsonstockvehiclewwds_52_svvehisucursal3), "%", "");
         lV222Jsonstockvehiclewwds_53_svrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV222Jsonstockvehiclewwds_53_svrecordid3), 30, "%");
         lV225Jsonstockvehiclewwds_56_svvehinumero_vin3 = StringUtil.Concat( StringUtil.RTrim( AV225Jsonstockvehiclewwds_56_svvehinumero_vin3), "%", "");
         lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 = StringUtil.Concat( StringUtil.RTrim( AV226Jsonstockvehiclewwds_57_svvehicodigo_interno3), "%", "");
         lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 = StringUtil.Concat( StringUtil.RTrim( AV228Jsonstockvehiclewwds_59_svvehidocumento_compra3), "%", "");
         lV237Jsonstockvehiclewwds_68_svvehcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV237Jsonstockvehiclewwds_68_svvehcargahora3), 8, "%");
         // Column filter patterns are built the same way from the TF values. Only the pattern of a
         // text column goes into execute() at its like position; the raw _Sel value goes next to
         // it for the = comparison.
         lV238Jsonstockvehiclewwds_69_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV238Jsonstockvehiclewwds_69_tftbcountry), 3, "%");
         lV240Jsonstockvehiclewwds_71_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV240Jsonstockvehiclewwds_71_tfccsgrupoid), 20, "%");
         lV244Jsonstockvehiclewwds_75_tfsvvehisucursal = StringUtil.Concat( StringUtil.RTrim( AV244Jsonstockvehiclewwds_75_tfsvvehisucursal), "%", "");
         lV246Jsonstockvehiclewwds_77_tfsvrecordid = StringUtil.PadR( StringUtil.RTrim( AV246Jsonstockvehiclewwds_77_tfsvrecordid), 30, "%");
         lV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin = StringUtil.Concat( StringUtil.RTrim( AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin), "%", "");
         lV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = StringUtil.Concat( StringUtil.RTrim( AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno), "%", "");
         lV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = StringUtil.Concat( StringUtil.RTrim( AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra), "%", "");
         lV268Jsonstockvehiclewwds_99_tfsvvehcargahora = StringUtil.PadR( StringUtil.RTrim( AV268Jsonstockvehiclewwds_99_tfsvvehcargahora), 8, "%");
         /* Using cursor P00A82 */
         pr_default.execute(0, new Object[] {lV172Jsonstockvehiclewwds_3_tbcountry1, lV172Jsonstockvehiclewwds_3_tbcountry1, lV173Jsonstockvehiclewwds_4_ccsgrupoid1, lV173Jsonstockvehiclewwds_4_ccsgrupoid1, AV174Jsonstockvehiclewwds_5_svvehisucursalid1, AV174Jsonstockvehiclewwds_5_svvehisucursalid1, AV174Jsonstockvehiclewwds_5_svvehisucursalid1, lV175Jsonstockvehiclewwds_6_svvehisucursal1, lV175Jsonstockvehiclewwds_6_svvehisucursal1, lV176Jsonstockvehiclewwds_7_svrecordid1, lV176Jsonstockvehiclewwds_7_svrecordid1, AV177Jsonstockvehiclewwds_8_svvehiempresaid1, AV177Jsonstockvehiclewwds_8_svvehiempresaid1, AV177Jsonstockvehiclewwds_8_svvehiempresaid1, AV178Jsonstockvehiclewwds_9_svvehicondicionid1, AV178Jsonstockvehiclewwds_9_svvehicondicionid1, AV178Jsonstockvehiclewwds_9_svvehicondicionid1, lV179Jsonstockvehiclewwds_10_svvehinumero_vin1, lV179Jsonstockvehiclewwds_10_svvehinumero_vin1, lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1, lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1, AV181Jsonstockvehiclewwds_12_svvehhomologado1, AV181Jsonstockvehiclewwds_12_svvehhomologado1, AV181Jsonstockvehiclewwds_12_svvehhomologado1, lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1, lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1, AV183Jsonstockvehiclewwds_14_svvehifecha_documento1, AV183Jsonstockvehiclewwds_14_svvehifecha_documento1, AV183Jsonstockvehiclewwds_14_svvehifecha_documento1, AV183Jsonstockvehiclewwds_14_svvehifecha_documento1, AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1, AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1, AV187Jsonstockvehiclewwds_18_svvehifechaproceso1, AV187Jsonstockvehiclewwds_18_svvehifechaproceso1, AV187Jsonstockvehiclewwds_18_svvehifechaproceso1, AV187Jsonstockvehiclewwds_18_svvehifechaproceso1, AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1, AV189Jsonstockvehiclewwds_20_svvehcargafecha1, AV189Jsonstockvehiclewwds_20_svvehcargafecha1, AV189Jsonstockvehiclewwds_20_svvehcargafecha1, AV189Jsonstockvehiclewwds_20_svvehcargafecha1, AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1, lV191Jsonstockvehiclewwds_22_svvehcargahora1, lV191Jsonstockvehiclewwds_22_svvehcargahora1, lV195Jsonstockvehiclewwds_26_tbcountry2, lV195Jsonstockvehiclewwds_26_tbcountry2, lV196Jsonstockvehiclewwds_27_ccsgrupoid2, lV196Jsonstockvehiclewwds_27_ccsgrupoid2, AV197Jsonstockvehiclewwds_28_svvehisucursalid2, AV197Jsonstockvehiclewwds_28_svvehisucursalid2, AV197Jsonstockvehiclewwds_28_svvehisucursalid2, lV198Jsonstockvehiclewwds_29_svvehisucursal2, lV198Jsonstockvehiclewwds_29_svvehisucursal2, lV199Jsonstockvehiclewwds_30_svrecordid2, lV199Jsonstockvehiclewwds_30_svrecordid2, AV200Jsonstockvehiclewwds_31_svvehiempresaid2, AV200Jsonstockvehiclewwds_31_svvehiempresaid2, AV200Jsonstockvehiclewwds_31_svvehiempresaid2, AV201Jsonstockvehiclewwds_32_svvehicondicionid2, AV201Jsonstockvehiclewwds_32_svvehicondicionid2, AV201Jsonstockvehiclewwds_32_svvehicondicionid2, lV202Jsonstockvehiclewwds_33_svvehinumero_vin2, lV202Jsonstockvehiclewwds_33_svvehinumero_vin2, lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2, lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2, AV204Jsonstockvehiclewwds_35_svvehhomologado2, AV204Jsonstockvehiclewwds_35_svvehhomologado2, AV204Jsonstockvehiclewwds_35_svvehhomologado2, lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2, lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2, AV206Jsonstockvehiclewwds_37_svvehifecha_documento2, AV206Jsonstockvehiclewwds_37_svvehifecha_documento2, AV206Jsonstockvehiclewwds_37_svvehifecha_documento2, AV206Jsonstockvehiclewwds_37_svvehifecha_documento2, AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2, AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2, AV210Jsonstockvehiclewwds_41_svvehifechaproceso2, AV210Jsonstockvehiclewwds_41_svvehifechaproceso2, AV210Jsonstockvehiclewwds_41_svvehifechaproceso2, AV210Jsonstockvehiclewwds_41_svvehifechaproceso2, AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2, AV212Jsonstockvehiclewwds_43_svvehcargafecha2, AV212Jsonstockvehiclewwds_43_svvehcargafecha2, AV212Jsonstockvehiclewwds_43_svvehcargafecha2, AV212Jsonstockvehiclewwds_43_svvehcargafecha2, AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2, lV214Jsonstockvehiclewwds_45_svvehcargahora2, lV214Jsonstockvehiclewwds_45_svvehcargahora2, lV218Jsonstockvehiclewwds_49_tbcountry3, lV218Jsonstockvehiclewwds_49_tbcountry3, lV219Jsonstockvehiclewwds_50_ccsgrupoid3, lV219Jsonstockvehiclewwds_50_ccsgrupoid3, AV220Jsonstockvehiclewwds_51_svvehisucursalid3, AV220Jsonstockvehiclewwds_51_svvehisucursalid3, AV220Jsonstockvehiclewwds_51_svvehisucursalid3, lV221Jsonstockvehiclewwds_52_svvehisucursal3, lV221Jsonstockvehiclewwds_52_svvehisucursal3, lV222Jsonstockvehiclewwds_53_svrecordid3, lV222Jsonstockvehiclewwds_53_svrecordid3, AV223Jsonstockvehiclewwds_54_svvehiempresaid3, AV223Jsonstockvehiclewwds_54_svvehiempresaid3, AV223Jsonstockvehiclewwds_54_svvehiempresaid3, AV224Jsonstockvehiclewwds_55_svvehicondicionid3, AV224Jsonstockvehiclewwds_55_svvehicondicionid3, AV224Jsonstockvehiclewwds_55_svvehicondicionid3, lV225Jsonstockvehiclewwds_56_svvehinumero_vin3, lV225Jsonstockvehiclewwds_56_svvehinumero_vin3, lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3, lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3, AV227Jsonstockvehiclewwds_58_svvehhomologado3, AV227Jsonstockvehiclewwds_58_svvehhomologado3, AV227Jsonstockvehiclewwds_58_svvehhomologado3, lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3, lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3, AV229Jsonstockvehiclewwds_60_svvehifecha_documento3, AV229Jsonstockvehiclewwds_60_svvehifecha_documento3, AV229Jsonstockvehiclewwds_60_svvehifecha_documento3, AV229Jsonstockvehiclewwds_60_svvehifecha_documento3, AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3, AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3, AV233Jsonstockvehiclewwds_64_svvehifechaproceso3, AV233Jsonstockvehiclewwds_64_svvehifechaproceso3, AV233Jsonstockvehiclewwds_64_svvehifechaproceso3, AV233Jsonstockvehiclewwds_64_svvehifechaproceso3, AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3, AV235Jsonstockvehiclewwds_66_svvehcargafecha3, AV235Jsonstockvehiclewwds_66_svvehcargafecha3, AV235Jsonstockvehiclewwds_66_svvehcargafecha3, AV235Jsonstockvehiclewwds_66_svvehcargafecha3, AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3, lV237Jsonstockvehiclewwds_68_svvehcargahora3, lV237Jsonstockvehiclewwds_68_svvehcargahora3, lV238Jsonstockvehiclewwds_69_tftbcountry, AV239Jsonstockvehiclewwds_70_tftbcountry_sel, lV240Jsonstockvehiclewwds_71_tfccsgrupoid, AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel, AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid, AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to, lV244Jsonstockvehiclewwds_75_tfsvvehisucursal, AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel, lV246Jsonstockvehiclewwds_77_tfsvrecordid, AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel, AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid, AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to, AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid, AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to, lV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin, AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel, lV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno, AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel, AV256Jsonstockvehiclewwds_87_tfsvvehhomologado, AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to, lV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra, AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel, AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento, AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to, AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso, AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to, AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso, AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to, AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha, AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to, lV268Jsonstockvehiclewwds_99_tfsvvehcargahora, AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel});
         // Status 101 is the provider's end-of-data value. With no matching rows the loop body
         // never runs, and the file holds only the header line, or nothing at all when no column
         // is visible.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row from the one-element P00A82 buffers into the A fields and
            // their n null flags. These copies must happen before the column loop below, which
            // formats only the A fields.
            A1tbCountry = P00A82_A1tbCountry[0];
            A2CCSGrupoID = P00A82_A2CCSGrupoID[0];
            A7SVvehiSucursalId = P00A82_A7SVvehiSucursalId[0];
            A35SVvehiSucursal = P00A82_A35SVvehiSucursal[0];
            n35SVvehiSucursal = P00A82_n35SVvehiSucursal[0];
            A6SVRecordId = P00A82_A6SVRecordId[0];
            A27SVvehiEmpresaId = P00A82_A27SVvehiEmpresaId[0];
            n27SVvehiEmpresaId = P00A82_n27SVvehiEmpresaId[0];
            A24SVvehiCondicionId = P00A82_A24SVvehiCondicionId[0];
            n24SVvehiCondicionId = P00A82_n24SVvehiCondicionId[0];
            A33SVvehiNumero_VIN = P00A82_A33SVvehiNumero_VIN[0];
            n33SVvehiNumero_VIN = P00A82_n33SVvehiNumero_VIN[0];
            A21SVvehiCodigo_Interno = P00A82_A21SVvehiCodigo_Interno[0];
            n21SVvehiCodigo_Interno = P00A82_n21SVvehiCodigo_Interno[0];
            A1170SvvehHomologado = P00A82_A1170SvvehHomologado[0];
            n1170SvvehHomologado = P00A82_n1170SvvehHomologado[0];
            A38SVvehiDocumento_Compra = P00A82_A38SVvehiDocumento_Compra[0];
            n38SVvehiDocumento_Compra = P00A82_n38SVvehiDocumento_Compra[0];
            A39SVvehiFecha_Documento = P00A82_A39SVvehiFecha_Documento[0];
            n39SVvehiFecha_Documento = P00A82_n39SVvehiFecha_Documento[0];
            A40SVvehiFecha_Ingreso = P00A82_A40SVvehiFecha_Ingreso[0];
            n40SVvehiFecha_Ingreso = P00A82_n40SVvehiFecha_Ingreso[0];
            A41SVvehiFechaProceso = P00A82_A41SVvehiFechaProceso[0];
            n41SVvehiFechaProceso = P00A82_n41SVvehiFechaProceso[0];
            A1164SVVehCargaFecha = P00A82_A1164SVVehCargaFecha[0];
            n1164SVVehCargaFecha = P00A82_n1164SVVehCargaFecha[0];
            A1165SVvehCargaHora = P00A82_A1165SVvehCargaHora[0];
            n1165SVvehCargaHora = P00A82_n1165SVvehCargaHora[0];
            A26SVvehiEmpresa = P00A82_A26SVvehiEmpresa[0];
            n26SVvehiEmpresa = P00A82_n26SVvehiEmpresa[0];
            A36SVvehiSucursalComuna = P00A82_A36SVvehiSucursalComuna[0];
            n36SVvehiSucursalComuna = P00A82_n36SVvehiSucursalComuna[0];
            A23SVvehiCondicion = P00A82_A23SVvehiCondicion[0];
            n23SVvehiCondicion = P00A82_n23SVvehiCondicion[0];
            A31SVvehiNuevo_Usado = P00A82_A31SVvehiNuevo_Usado[0];
            n31SVvehiNuevo_Usado = P00A82_n31SVvehiNuevo_Usado[0];
            A32SVvehiNumero_Motor = P00A82_A32SVvehiNumero_Motor[0];
            n32SVvehiNumero_Motor = P00A82_n32SVvehiNumero_Motor[0];
            A34SVvehiPlaca_Patente = P00A82_A34SVvehiPlaca_Patente[0];
            n34SVvehiPlaca_Patente = P00A82_n34SVvehiPlaca_Patente[0];
            A22SVvehiColor = P00A82_A22SVvehiColor[0];
            n22SVvehiColor = P00A82_n22SVvehiColor[0];
            A29SVvehiMarca = P00A82_A29SVvehiMarca[0];
            n29SVvehiMarca = P00A82_n29SVvehiMarca[0];
            A30SVvehiModelo = P00A82_A30SVvehiModelo[0];
            n30SVvehiModelo = P00A82_n30SVvehiModelo[0];
            A37SVvehiVersion = P00A82_A37SVvehiVersion[0];
            n37SVvehiVersion = P00A82_n37SVvehiVersion[0];
            A20SVvehiAgno = P00A82_A20SVvehiAgno[0];
            n20SVvehiAgno = P00A82_n20SVvehiAgno[0];
            A25SVvehiCosto_Compra = P00A82_A25SVvehiCosto_Compra[0];
            n25SVvehiCosto_Compra = P00A82_n25SVvehiCosto_Compra[0];
            A28SVvehiEstado = P00A82_A28SVvehiEstado[0];
            n28SVvehiEstado = P00A82_n28SVvehiEstado[0];
            A43SVvehiNumero_Documento = P00A82_A43SVvehiNumero_Documento[0];
            n43SVvehiNumero_Documento = P00A82_n43SVvehiNumero_Documento[0];
            A42SVvehiGastos = P00A82_A42SVvehiGastos[0];
            n42SVvehiGastos = P00A82_n42SVvehiGastos[0];
            A44SVvehiNumero_Serie = P00A82_A44SVvehiNumero_Serie[0];
            n44SVvehiNumero_Serie = P00A82_n44SVvehiNumero_Serie[0];
            // The line and its visible column count are reset for each row, so nothing carries over
            // from the previous vehicle. Each visible column after the first gets a leading ";", so
            // every row has one field per visible column, as the header does.
            AV15TextFileLine = "";
            AV25VisibleColumnCount = 0;
            /* Execute user subroutine: 'CREATE TEXT LINE' */
            S172 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            AV270GXV2 = 1;
            // Walks the same sorted column list as the header. A visible column whose name matches
            // none of the branches below still gets its separator and is counted, so its field is
            // empty rather than missing.
            while ( AV270GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV270GXV2));
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  if ( AV25VisibleColumnCount > 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // Text columns have ";" replaced by "," and then go through
                  // wwp_export_securetext, whose output is appended. GXt_char2 is assigned
                  // beforehand, but an out parameter cannot read its incoming value in C#, so only
                  // the call's output reaches the line.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CCSGrupoID") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2CCSGrupoID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursalId") == 0 )
                  {
                     // Numeric ids are formatted by StringUtil.Str with width 10 and no decimals.
                     // Unlike the number in S111, the result is not trimmed before it is appended.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A7SVvehiSucursalId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursal") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A35SVvehiSucursal, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVRecordId") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A6SVRecordId, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEmpresaId") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A27SVvehiEmpresaId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCondicionId") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A24SVvehiCondicionId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_VIN") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A33SVvehiNumero_VIN, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCodigo_Interno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A21SVvehiCodigo_Interno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SvvehHomologado") == 0 )
                  {
                     // Homologado is formatted with width 1 and no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiDocumento_Compra") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A38SVvehiDocumento_Compra, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFecha_Documento") == 0 )
                  {
                     // Dates are written by DToC with format 2 and "/" as separator, the same
                     // format 2 that S131 and S201 use to parse date filters.
                     AV15TextFileLine += context.localUtil.DToC( A39SVvehiFecha_Documento, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFecha_Ingreso") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A40SVvehiFecha_Ingreso, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFechaProceso") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A41SVvehiFechaProceso, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVVehCargaFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1164SVVehCargaFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehCargaHora") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1165SVvehCargaHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEmpresa") == 0 )
                  {
                     // From here on the columns are the ones S141 appends. No filter in this class
                     // refers to them, so they only supply values for the file.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A26SVvehiEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursalComuna") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A36SVvehiSucursalComuna, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCondicion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A23SVvehiCondicion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNuevo_Usado") == 0 )
                  {
                     // The boolean is written with BoolToStr rather than a number.
                     AV15TextFileLine += StringUtil.BoolToStr( A31SVvehiNuevo_Usado);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Motor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A32SVvehiNumero_Motor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiPlaca_Patente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A34SVvehiPlaca_Patente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiColor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A22SVvehiColor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A29SVvehiMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiModelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A30SVvehiModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiVersion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A37SVvehiVersion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiAgno") == 0 )
                  {
                     // The year uses width 4. Purchase cost, document number and gastos below use
                     // width 10 with no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A20SVvehiAgno), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCosto_Compra") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A25SVvehiCosto_Compra), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEstado") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A28SVvehiEstado, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Documento") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A43SVvehiNumero_Documento), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiGastos") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A42SVvehiGastos), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Serie") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A44SVvehiNumero_Serie, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  // Counts only visible columns. The separator test at the top of the next visible
                  // column depends on this count being above zero.
                  AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
               }
               AV270GXV2 = (int)(AV270GXV2+1);
            }
            /* Execute user subroutine: 'END CREATE TEXT LINE' */
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Each row becomes exactly one line, written in fetch order, which is the ORDER BY
            // chosen in conditional_P00A82. readNext then loads the next row into the buffers.
            AV11TextFile.WriteLine(AV15TextFileLine);
            pr_default.readNext(0);
         }
         // Releases the cursor after the last row. The early exits above close it themselves
         // before returning.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the file and, when no error is pending, attaches it to the response. S121 after
      /// Close stops the step if closing failed. Both headers are appended only for non-Ajax
      /// requests, while the file is attached in both cases. The browser gets the fixed name
      /// JsonStockVehicleWWExportCSV.csv, while the file on the server keeps the numbered name from
      /// S111.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSE EXPORT FILE' Routine */
         returnInSub = false;
         AV11TextFile.Close();
         /* Execute user subroutine: 'CHECK ERROR FOUND' */
         S121 ();
         if (returnInSub) return;
         if ( AV11TextFile.ErrCode == 0 )
         {
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=JsonStockVehicleWWExportCSV.csv");
            }
            // GetAbsoluteName gives AddFile the full server path of the file that S111 created and
            // S141 and S161 filled.
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// Shared error check for the file steps. When the file reports a non-zero error code it
      /// clears the file name and closes the file. It then writes the error description into the
      /// response, sets nUserReturn to 1, performs any pending redirect and sets returnInSub so the
      /// caller returns at once. With error code zero it only clears returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECK ERROR FOUND' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            AV28HttpResponse.AddString(AV13ErrorMessage);
            context.nUserReturn = 1;
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc);
               context.wjLoc = "";
            }
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the default selector of sixteen visible columns, tbCountry to SVvehCargaHora, with
      /// their display names. When a saved selector state exists under
      /// JsonStockVehicleWWColumnsSelector, it is parsed into AV17ColumnsSelectorAux. It is then
      /// passed with the defaults to wwp_columnselector_updatecolumns, which receives both by ref.
      /// S141 calls this only when the session holds no selector.
      /// </summary>
      protected void S151( )
      {
         /* 'LOAD COLUMNSSELECTORDEFAULT' Routine */
         returnInSub = false;
         // A new object replaces the one from initialize(), so the defaults start from an empty
         // column list. Any columns loaded earlier are dropped.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "tbCountry", "", "Pais", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "CCSGrupoID", "", "Sistema", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiSucursalId", "", "Sucursal Id", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiSucursal", "", "Sucursal", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVRecordId", "", "Record ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiEmpresaId", "", "Empresa ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiCondicionId", "", "Condición ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiNumero_VIN", "", "VIN", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiCodigo_Interno", "", "Codigo Interno", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SvvehHomologado", "", "Homologado", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiDocumento_Compra", "", "Documento Compra", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiFecha_Documento", "", "Fecha Documento", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiFecha_Ingreso", "", "Fecha Ingreso", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehiFechaProceso", "", "Fecha Proceso", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVVehCargaFecha", "", "Carga Fecha", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute( ref  AV16ColumnsSelector, "SVvehCargaHora", "", "Carga Hora", true, "");
         // The saved state for the selector key comes back through GXt_char2 and is copied to
         // AV21UserCustomValue.
         GXt_char2 = AV21UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "JsonStockVehicleWWColumnsSelector", out  GXt_char2) ;
         AV21UserCustomValue = GXt_char2;
         // RTrim before the empty test treats a value of only blanks as no saved state. The
         // sixteen defaults then stay exactly as added above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Loads the grid state and copies its ordering and column filters into the TF variables,
      /// then calls S131 for the dynamic filters. Filter names not tested below are ignored. If the
      /// same name appears twice, the later entry wins because each match simply overwrites the
      /// variable.
      /// </summary>
      protected void S201( )
      {
         /* 'GET GRIDSTATE' Routine */
         returnInSub = false;
         // An empty session value means no state is kept in this session. The state stored under
         // the same key is then loaded through loadgridstate; otherwise the session XML is loaded
         // into the object created in initialize().
         if ( StringUtil.StrCmp(AV20Session.Get("JsonStockVehicleWWGridState"), "") == 0 )
         {
            AV44GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonStockVehicleWWGridState"), null, "", "");
         }
         else
         {
            AV44GridState.FromXml(AV20Session.Get("JsonStockVehicleWWGridState"), null, "", "");
         }
         // OrderedBy and OrderedDsc feed the ORDER BY in conditional_P00A82. Values 1 to 16 pick a
         // column of OrderColumns, and any other value gives the fixed default order.
         AV29OrderedBy = AV44GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV44GridState.gxTpr_Ordereddsc;
         AV271GXV3 = 1;
         while ( AV271GXV3 <= AV44GridState.gxTpr_Filtervalues.Count )
         {
            AV45GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV44GridState.gxTpr_Filtervalues.Item(AV271GXV3));
            // Text column filters arrive as two separate entries: a pattern under the TF name and
            // a selected value under the _SEL name.
            if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV46TFtbCountry = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               // A TFTBCOUNTRY_SEL entry overwrites the "CL" selection set in initialize(). Only a
               // blank selection lets the TFTBCOUNTRY pattern decide the country condition.
               AV47TFtbCountry_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV48TFCCSGrupoID = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV49TFCCSGrupoID_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSALID") == 0 )
            {
               // Numeric range filters carry both bounds in one entry, Value and Valueto, parsed
               // with "." as separator and truncated to long. A bound of 0 is left out of the
               // query.
               AV50TFSVvehiSucursalId = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV51TFSVvehiSucursalId_To = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL") == 0 )
            {
               AV58TFSVvehiSucursal = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL_SEL") == 0 )
            {
               AV59TFSVvehiSucursal_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVRECORDID") == 0 )
            {
               AV52TFSVRecordId = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVRECORDID_SEL") == 0 )
            {
               AV53TFSVRecordId_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIEMPRESAID") == 0 )
            {
               AV54TFSVvehiEmpresaId = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV55TFSVvehiEmpresaId_To = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHICONDICIONID") == 0 )
            {
               AV62TFSVvehiCondicionId = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV63TFSVvehiCondicionId_To = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN") == 0 )
            {
               AV67TFSVvehiNumero_VIN = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN_SEL") == 0 )
            {
               AV68TFSVvehiNumero_VIN_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO") == 0 )
            {
               AV73TFSVvehiCodigo_Interno = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO_SEL") == 0 )
            {
               AV74TFSVvehiCodigo_Interno_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHHOMOLOGADO") == 0 )
            {
               // The Homologado range is cast to short, matching the Int16 parameters prmP00A82
               // declares for it.
               AV107TFSvvehHomologado = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV108TFSvvehHomologado_To = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               AV89TFSVvehiDocumento_Compra = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA_SEL") == 0 )
            {
               AV90TFSVvehiDocumento_Compra_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_DOCUMENTO") == 0 )
            {
               // Date ranges parse both bounds with format 2. A bound that stays at
               // DateTime.MinValue is left out of the query.
               AV93TFSVvehiFecha_Documento = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV94TFSVvehiFecha_Documento_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_INGRESO") == 0 )
            {
               AV95TFSVvehiFecha_Ingreso = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV96TFSVvehiFecha_Ingreso_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHAPROCESO") == 0 )
            {
               AV97TFSVvehiFechaProceso = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV98TFSVvehiFechaProceso_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAFECHA") == 0 )
            {
               AV103TFSVVehCargaFecha = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV104TFSVVehCargaFecha_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA") == 0 )
            {
               // Carga hora is a text column, so it has pattern and _SEL entries instead of a
               // range.
               AV105TFSVvehCargaHora = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA_SEL") == 0 )
            {
               AV106TFSVvehCargaHora_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            AV271GXV3 = (int)(AV271GXV3+1);
         }
         /* Execute user subroutine: 'LOAD FILTERS FROM DYNAMIC FILTERS' */
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Per-row hook that runs before any field of the line is built. Its body only clears
      /// returnInSub, so it adds nothing to the line.
      /// </summary>
      protected void S172( )
      {
         /* 'CREATE TEXT LINE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Per-row hook that runs after all fields are added and before WriteLine. Like S172 it only
      /// clears returnInSub, so the line is written unchanged.
      /// </summary>
      protected void S182( )
      {
         /* 'END CREATE TEXT LINE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources at the end of a run. CloseOpenCursors has an empty body, so cursor 0 is
      /// closed only by S161 itself. Connections are closed only by an instance that created its
      /// own context, and ExitApp runs in both cases. executePrivate calls this on early return and
      /// at its end, and webExecute calls it again after executePrivate returns.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Resets every field to its starting value and creates the objects the subroutines use, so
      /// each run starts from the same state. The country filters start at "CL", TFtbCountry_Sel
      /// included. Unless the grid state supplies its own TFTBCOUNTRY_SEL, which can also be blank,
      /// conditional_P00A82 adds tbCountry = 'CL' to the query, because a non-blank _Sel value
      /// always produces a condition.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV12Filename = "";
         // The text file is created with the context's physical path; S111 later sets its Source
         // to the generated name.
         AV11TextFile = new GxFile( context.GetPhysicalPath( ) );
         AV44GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV42GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV31DynamicFiltersSelector1 = "";
         // Slot country values default to "CL" but matter only when the slot's selector is
         // TBCOUNTRY. S131 then overwrites them with the filter's value.
         AV130tbCountry1 = "CL";
         AV109CCSGrupoID1 = "";
         AV133SVvehiSucursal1 = "";
         AV111SVRecordId1 = "";
         AV135SVvehiNumero_VIN1 = "";
         AV136SVvehiCodigo_Interno1 = "";
         AV137SVvehiDocumento_Compra1 = "";
         AV138SVvehiFecha_Documento1 = DateTime.MinValue;
         AV139SVvehiFecha_Documento_To1 = DateTime.MinValue;
         AV140SVvehiFecha_Ingreso1 = DateTime.MinValue;
         AV141SVvehiFecha_Ingreso_To1 = DateTime.MinValue;
         AV142SVvehiFechaProceso1 = DateTime.MinValue;
         AV143SVvehiFechaProceso_To1 = DateTime.MinValue;
         AV112SVVehCargaFecha1 = DateTime.MinValue;
         AV113SVVehCargaFecha_To1 = DateTime.MinValue;
         AV114SVvehCargaHora1 = "";
         AV35DynamicFiltersSelector2 = "";
         AV131tbCountry2 = "CL";
         AV116CCSGrupoID2 = "";
         AV144SVvehiSucursal2 = "";
         AV118SVRecordId2 = "";
         AV146SVvehiNumero_VIN2 = "";
         AV147SVvehiCodigo_Interno2 = "";
         AV148SVvehiDocumento_Compra2 = "";
         AV149SVvehiFecha_Documento2 = DateTime.MinValue;
         AV150SVvehiFecha_Documento_To2 = DateTime.MinValue;
         AV151SVvehiFecha_Ingreso2 = DateTime.MinValue;
         AV152SVvehiFecha_Ingreso_To2 = DateTime.MinValue;
         AV153SVvehiFechaProceso2 = DateTime.MinValue;
         AV154SVvehiFechaProceso_To2 = DateTime.MinValue;
         AV119SVVehCargaFecha2 = DateTime.MinValue;
         AV120SVVehCargaFecha_To2 = DateTime.MinValue;
         AV121SVvehCargaHora2 = "";
         AV39DynamicFiltersSelector3 = "";
         AV132tbCountry3 = "CL";
         AV123CCSGrupoID3 = "";
         AV155SVvehiSucursal3 = "";
         AV125SVRecordId3 = "";
         AV157SVvehiNumero_VIN3 = "";
         AV158SVvehiCodigo_Interno3 = "";
         AV159SVvehiDocumento_Compra3 = "";
         AV160SVvehiFecha_Documento3 = DateTime.MinValue;
         AV161SVvehiFecha_Documento_To3 = DateTime.MinValue;
         AV162SVvehiFecha_Ingreso3 = DateTime.MinValue;
         AV163SVvehiFecha_Ingreso_To3 = DateTime.MinValue;
         AV164SVvehiFechaProceso3 = DateTime.MinValue;
         AV165SVvehiFechaProceso_To3 = DateTime.MinValue;
         AV126SVVehCargaFecha3 = DateTime.MinValue;
         AV127SVVehCargaFecha_To3 = DateTime.MinValue;
         AV128SVvehCargaHora3 = "";
         AV15TextFileLine = "";
         AV20Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // The query copies and like patterns are reset too, although S161 assigns all of them
         // before any use.
         AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1 = "";
         AV172Jsonstockvehiclewwds_3_tbcountry1 = "";
         AV173Jsonstockvehiclewwds_4_ccsgrupoid1 = "";
         AV175Jsonstockvehiclewwds_6_svvehisucursal1 = "";
         AV176Jsonstockvehiclewwds_7_svrecordid1 = "";
         AV179Jsonstockvehiclewwds_10_svvehinumero_vin1 = "";
         AV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 = "";
         AV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 = "";
         AV183Jsonstockvehiclewwds_14_svvehifecha_documento1 = DateTime.MinValue;
         AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1 = DateTime.MinValue;
         AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1 = DateTime.MinValue;
         AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 = DateTime.MinValue;
         AV187Jsonstockvehiclewwds_18_svvehifechaproceso1 = DateTime.MinValue;
         AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1 = DateTime.MinValue;
         AV189Jsonstockvehiclewwds_20_svvehcargafecha1 = DateTime.MinValue;
         AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1 = DateTime.MinValue;
         AV191Jsonstockvehiclewwds_22_svvehcargahora1 = "";
         AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2 = "";
         AV195Jsonstockvehiclewwds_26_tbcountry2 = "";
         AV196Jsonstockvehiclewwds_27_ccsgrupoid2 = "";
         AV198Jsonstockvehiclewwds_29_svvehisucursal2 = "";
         AV199Jsonstockvehiclewwds_30_svrecordid2 = "";
         AV202Jsonstockvehiclewwds_33_svvehinumero_vin2 = "";
         AV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 = "";
         AV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 = "";
         AV206Jsonstockvehiclewwds_37_svvehifecha_documento2 = DateTime.MinValue;
         AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2 = DateTime.MinValue;
         AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2 = DateTime.MinValue;
         AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 = DateTime.MinValue;
         AV210Jsonstockvehiclewwds_41_svvehifechaproceso2 = DateTime.MinValue;
         AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2 = DateTime.MinValue;
         AV212Jsonstockvehiclewwds_43_svvehcargafecha2 = DateTime.MinValue;
         AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2 = DateTime.MinValue;
         AV214Jsonstockvehiclewwds_45_svvehcargahora2 = "";
         AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3 = "";
         AV218Jsonstockvehiclewwds_49_tbcountry3 = "";
         AV219Jsonstockvehiclewwds_50_ccsgrupoid3 = "";
         AV221Jsonstockvehiclewwds_52_svvehisucursal3 = "";
         AV222Jsonstockvehiclewwds_53_svrecordid3 = "";
         AV225Jsonstockvehiclewwds_56_svvehinumero_vin3 = "";
         AV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 = "";
         AV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 = "";
         AV229Jsonstockvehiclewwds_60_svvehifecha_documento3 = DateTime.MinValue;
         AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3 = DateTime.MinValue;
         AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3 = DateTime.MinValue;
         AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 = DateTime.MinValue;
         AV233Jsonstockvehiclewwds_64_svvehifechaproceso3 = DateTime.MinValue;
         AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3 = DateTime.MinValue;
         AV235Jsonstockvehiclewwds_66_svvehcargafecha3 = DateTime.MinValue;
         AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3 = DateTime.MinValue;
         AV237Jsonstockvehiclewwds_68_svvehcargahora3 = "";
         AV238Jsonstockvehiclewwds_69_tftbcountry = "";
         // The pattern and the selection for country both start at "CL". The selection wins over
         // the pattern in AddSelOrLikeFilter, so by default the export is limited to tbCountry =
         // 'CL'.
         AV46TFtbCountry = "CL";
         AV239Jsonstockvehiclewwds_70_tftbcountry_sel = "";
         AV47TFtbCountry_Sel = "CL";
         AV240Jsonstockvehiclewwds_71_tfccsgrupoid = "";
         AV48TFCCSGrupoID = "";
         AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel = "";
         AV49TFCCSGrupoID_Sel = "";
         AV244Jsonstockvehiclewwds_75_tfsvvehisucursal = "";
         AV58TFSVvehiSucursal = "";
         AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel = "";
         AV59TFSVvehiSucursal_Sel = "";
         AV246Jsonstockvehiclewwds_77_tfsvrecordid = "";
         AV52TFSVRecordId = "";
         AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel = "";
         AV53TFSVRecordId_Sel = "";
         AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin = "";
         AV67TFSVvehiNumero_VIN = "";
         AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel = "";
         AV68TFSVvehiNumero_VIN_Sel = "";
         AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = "";
         AV73TFSVvehiCodigo_Interno = "";
         AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel = "";
         AV74TFSVvehiCodigo_Interno_Sel = "";
         AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = "";
         AV89TFSVvehiDocumento_Compra = "";
         AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel = "";
         AV90TFSVvehiDocumento_Compra_Sel = "";
         AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento = DateTime.MinValue;
         AV93TFSVvehiFecha_Documento = DateTime.MinValue;
         AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to = DateTime.MinValue;
         AV94TFSVvehiFecha_Documento_To = DateTime.MinValue;
         AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso = DateTime.MinValue;
         AV95TFSVvehiFecha_Ingreso = DateTime.MinValue;
         AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to = DateTime.MinValue;
         AV96TFSVvehiFecha_Ingreso_To = DateTime.MinValue;
         AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso = DateTime.MinValue;
         AV97TFSVvehiFechaProceso = DateTime.MinValue;
         AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to = DateTime.MinValue;
         AV98TFSVvehiFechaProceso_To = DateTime.MinValue;
         AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha = DateTime.MinValue;
         AV103TFSVVehCargaFecha = DateTime.MinValue;
         AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to = DateTime.MinValue;
         AV104TFSVVehCargaFecha_To = DateTime.MinValue;
         AV268Jsonstockvehiclewwds_99_tfsvvehcargahora = "";
         AV105TFSVvehCargaHora = "";
         AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel = "";
         AV106TFSVvehCargaHora_Sel = "";
         scmdbuf = "";
         lV172Jsonstockvehiclewwds_3_tbcountry1 = "";
         lV173Jsonstockvehiclewwds_4_ccsgrupoid1 = "";
         lV175Jsonstockvehiclewwds_6_svvehisucursal1 = "";
         lV176Jsonstockvehiclewwds_7_svrecordid1 = "";
         lV179Jsonstockvehiclewwds_10_svvehinumero_vin1 = "";
         lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 = "";
         lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 = "";
         lV191Jsonstockvehiclewwds_22_svvehcargahora1 = "";
         lV195Jsonstockvehiclewwds_26_tbcountry2 = "";
         lV196Jsonstockvehiclewwds_27_ccsgrupoid2 = "";
         lV198Jsonstockvehiclewwds_29_svvehisucursal2 = "";
         lV199Jsonstockvehiclewwds_30_svrecordid2 = "";
         lV202Jsonstockvehiclewwds_33_svvehinumero_vin2 = "";
         lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 = "";
         lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 = "";
         lV214Jsonstockvehiclewwds_45_svvehcargahora2 = "";
         lV218Jsonstockvehiclewwds_49_tbcountry3 = "";
         lV219Jsonstockvehiclewwds_50_ccsgrupoid3 = "";
         lV221Jsonstockvehiclewwds_52_svvehisucursal3 = "";
         lV222Jsonstockvehiclewwds_53_svrecordid3 = "";
         lV225Jsonstockvehiclewwds_56_svvehinumero_vin3 = "";
         lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 = "";
         lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 = "";
         lV237Jsonstockvehiclewwds_68_svvehcargahora3 = "";
         lV238Jsonstockvehiclewwds_69_tftbcountry = "";
         lV240Jsonstockvehiclewwds_71_tfccsgrupoid = "";
         lV244Jsonstockvehiclewwds_75_tfsvvehisucursal = "";
         lV246Jsonstockvehiclewwds_77_tfsvrecordid = "";
         lV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin = "";
         lV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = "";
         lV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = "";
         lV268Jsonstockvehiclewwds_99_tfsvvehcargahora = "";
         // Row fields and buffers start empty. The buffers must exist before the provider below is
         // built, because the provider is given these exact array objects to fill.
         A1tbCountry = "";
         A2CCSGrupoID = "";
         A35SVvehiSucursal = "";
         A6SVRecordId = "";
         A33SVvehiNumero_VIN = "";
         A21SVvehiCodigo_Interno = "";
         A38SVvehiDocumento_Compra = "";
         A39SVvehiFecha_Documento = DateTime.MinValue;
         A40SVvehiFecha_Ingreso = DateTime.MinValue;
         A41SVvehiFechaProceso = DateTime.MinValue;
         A1164SVVehCargaFecha = DateTime.MinValue;
         A1165SVvehCargaHora = "";
         P00A82_A1165SVvehCargaHora = new string[] {""} ;
         P00A82_n1165SVvehCargaHora = new bool[] {false} ;
         P00A82_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00A82_n1164SVVehCargaFecha = new bool[] {false} ;
         P00A82_A41SVvehiFechaProceso = new DateTime[] {DateTime.MinValue} ;
         P00A82_n41SVvehiFechaProceso = new bool[] {false} ;
         P00A82_A40SVvehiFecha_Ingreso = new DateTime[] {DateTime.MinValue} ;
         P00A82_n40SVvehiFecha_Ingreso = new bool[] {false} ;
         P00A82_A39SVvehiFecha_Documento = new DateTime[] {DateTime.MinValue} ;
         P00A82_n39SVvehiFecha_Documento = new bool[] {false} ;
         P00A82_A38SVvehiDocumento_Compra = new string[] {""} ;
         P00A82_n38SVvehiDocumento_Compra = new bool[] {false} ;
         P00A82_A1170SvvehHomologado = new short[1] ;
         P00A82_n1170SvvehHomologado = new bool[] {false} ;
         P00A82_A21SVvehiCodigo_Interno = new string[] {""} ;
         P00A82_n21SVvehiCodigo_Interno = new bool[] {false} ;
         P00A82_A33SVvehiNumero_VIN = new string[] {""} ;
         P00A82_n33SVvehiNumero_VIN = new bool[] {false} ;
         P00A82_A24SVvehiCondicionId = new long[1] ;
         P00A82_n24SVvehiCondicionId = new bool[] {false} ;
         P00A82_A27SVvehiEmpresaId = new long[1] ;
         P00A82_n27SVvehiEmpresaId = new bool[] {false} ;
         P00A82_A6SVRecordId = new string[] {""} ;
         P00A82_A35SVvehiSucursal = new string[] {""} ;
         P00A82_n35SVvehiSucursal = new bool[] {false} ;
         P00A82_A7SVvehiSucursalId = new long[1] ;
         P00A82_A2CCSGrupoID = new string[] {""} ;
         P00A82_A1tbCountry = new string[] {""} ;
         P00A82_A26SVvehiEmpresa = new string[] {""} ;
         P00A82_n26SVvehiEmpresa = new bool[] {false} ;
         P00A82_A36SVvehiSucursalComuna = new string[] {""} ;
         P00A82_n36SVvehiSucursalComuna = new bool[] {false} ;
         P00A82_A23SVvehiCondicion = new string[] {""} ;
         P00A82_n23SVvehiCondicion = new bool[] {false} ;
         P00A82_A31SVvehiNuevo_Usado = new bool[] {false} ;
         P00A82_n31SVvehiNuevo_Usado = new bool[] {false} ;
         P00A82_A32SVvehiNumero_Motor = new string[] {""} ;
         P00A82_n32SVvehiNumero_Motor = new bool[] {false} ;
         P00A82_A34SVvehiPlaca_Patente = new string[] {""} ;
         P00A82_n34SVvehiPlaca_Patente = new bool[] {false} ;
         P00A82_A22SVvehiColor = new string[] {""} ;
         P00A82_n22SVvehiColor = new bool[] {false} ;
         P00A82_A29SVvehiMarca = new string[] {""} ;
         P00A82_n29SVvehiMarca = new bool[] {false} ;
         P00A82_A30SVvehiModelo = new string[] {""} ;
         P00A82_n30SVvehiModelo = new bool[] {false} ;
         P00A82_A37SVvehiVersion = new string[] {""} ;
         P00A82_n37SVvehiVersion = new bool[] {false} ;
         P00A82_A20SVvehiAgno = new short[1] ;
         P00A82_n20SVvehiAgno = new bool[] {false} ;
         P00A82_A25SVvehiCosto_Compra = new long[1] ;
         P00A82_n25SVvehiCosto_Compra = new bool[] {false} ;
         P00A82_A28SVvehiEstado = new string[] {""} ;
         P00A82_n28SVvehiEstado = new bool[] {false} ;
         P00A82_A43SVvehiNumero_Documento = new long[1] ;
         P00A82_n43SVvehiNumero_Documento = new bool[] {false} ;
         P00A82_A42SVvehiGastos = new long[1] ;
         P00A82_n42SVvehiGastos = new bool[] {false} ;
         P00A82_A44SVvehiNumero_Serie = new string[] {""} ;
         P00A82_n44SVvehiNumero_Serie = new bool[] {false} ;
         A26SVvehiEmpresa = "";
         A36SVvehiSucursalComuna = "";
         A23SVvehiCondicion = "";
         A32SVvehiNumero_Motor = "";
         A34SVvehiPlaca_Patente = "";
         A22SVvehiColor = "";
         A29SVvehiMarca = "";
         A30SVvehiModelo = "";
         A37SVvehiVersion = "";
         A28SVvehiEstado = "";
         A44SVvehiNumero_Serie = "";
         // The response object receives the headers and the attached file in S191, and the error
         // text in S121.
         AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         // AV17ColumnsSelectorAux starts empty and is filled only in S151, when a saved selector
         // state exists.
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV45GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The provider is given the P00A82 buffers in this order, which must match the buf
         // indices written by getResults and the column order of the SELECT in conditional_P00A82.
         // buf[0] is SVvehCargaHora and buf[27] tbCountry. Adding a column means changing all
         // three together.
         pr_default = new DataStoreProvider(context, new jsonstockvehiclewwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P00A82_A1165SVvehCargaHora, P00A82_n1165SVvehCargaHora, P00A82_A1164SVVehCargaFecha, P00A82_n1164SVVehCargaFecha, P00A82_A41SVvehiFechaProceso, P00A82_n41SVvehiFechaProceso, P00A82_A40SVvehiFecha_Ingreso, P00A82_n40SVvehiFecha_Ingreso, P00A82_A39SVvehiFecha_Documento, P00A82_n39SVvehiFecha_Documento,
               P00A82_A38SVvehiDocumento_Compra, P00A82_n38SVvehiDocumento_Compra, P00A82_A1170SvvehHomologado, P00A82_n1170SvvehHomologado, P00A82_A21SVvehiCodigo_Interno, P00A82_n21SVvehiCodigo_Interno, P00A82_A33SVvehiNumero_VIN, P00A82_n33SVvehiNumero_VIN, P00A82_A24SVvehiCondicionId, P00A82_n24SVvehiCondicionId,
               P00A82_A27SVvehiEmpresaId, P00A82_n27SVvehiEmpresaId, P00A82_A6SVRecordId, P00A82_A35SVvehiSucursal, P00A82_n35SVvehiSucursal, P00A82_A7SVvehiSucursalId, P00A82_A2CCSGrupoID, P00A82_A1tbCountry, P00A82_A26SVvehiEmpresa, P00A82_n26SVvehiEmpresa,
               P00A82_A36SVvehiSucursalComuna, P00A82_n36SVvehiSucursalComuna, P00A82_A23SVvehiCondicion, P00A82_n23SVvehiCondicion, P00A82_A31SVvehiNuevo_Usado, P00A82_n31SVvehiNuevo_Usado, P00A82_A32SVvehiNumero_Motor, P00A82_n32SVvehiNumero_Motor, P00A82_A34SVvehiPlaca_Patente, P00A82_n34SVvehiPlaca_Patente,
               P00A82_A22SVvehiColor, P00A82_n22SVvehiColor, P00A82_A29SVvehiMarca, P00A82_n29SVvehiMarca, P00A82_A30SVvehiModelo, P00A82_n30SVvehiModelo, P00A82_A37SVvehiVersion, P00A82_n37SVvehiVersion, P00A82_A20SVvehiAgno, P00A82_n20SVvehiAgno,
               P00A82_A25SVvehiCosto_Compra, P00A82_n25SVvehiCosto_Compra, P00A82_A28SVvehiEstado, P00A82_n28SVvehiEstado, P00A82_A43SVvehiNumero_Documento, P00A82_n43SVvehiNumero_Documento, P00A82_A42SVvehiGastos, P00A82_n42SVvehiGastos, P00A82_A44SVvehiNumero_Serie, P00A82_n44SVvehiNumero_Serie
               }
            }
         );
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Dynamic filter operators per slot. For text selectors 0 means begins with and 1 contains.
      /// For numbers and dates 0 is less than, 1 equal and 2 greater than, and for dates 3 is an
      /// inclusive range. Any other value produces no condition.
      /// </summary>
      private short AV32DynamicFiltersOperator1 ;
      private short AV115SvvehHomologado1 ;
      private short AV36DynamicFiltersOperator2 ;
      private short AV122SvvehHomologado2 ;
      private short AV40DynamicFiltersOperator3 ;
      private short AV129SvvehHomologado3 ;
      private short AV171Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ;
      private short AV181Jsonstockvehiclewwds_12_svvehhomologado1 ;
      private short AV194Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ;
      private short AV204Jsonstockvehiclewwds_35_svvehhomologado2 ;
      private short AV217Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ;
      private short AV227Jsonstockvehiclewwds_58_svvehhomologado3 ;
      private short AV256Jsonstockvehiclewwds_87_tfsvvehhomologado ;
      private short AV107TFSvvehHomologado ;
      private short AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to ;
      private short AV108TFSvvehHomologado_To ;
      private short A1170SvvehHomologado ;
      /// <summary>
      /// Sort column number from the grid state, 1-based into OrderColumns.
      /// </summary>
      private short AV29OrderedBy ;
      private short A20SVvehiAgno ;
      /// <summary>
      /// Number from 0 to 9999 that S111 puts into the server file name.
      /// </summary>
      private int AV14Random ;
      /// <summary>
      /// 1-based loop indexes: header columns in S141, row columns in S161 and grid filter values
      /// in S201.
      /// </summary>
      private int AV168GXV1 ;
      private int AV270GXV2 ;
      private int AV271GXV3 ;
      /// <summary>
      /// Numeric dynamic filter values per slot; 0 means the slot applies no condition for that
      /// attribute.
      /// </summary>
      private long AV110SVvehiSucursalId1 ;
      private long AV33SVvehiEmpresaId1 ;
      private long AV134SVvehiCondicionId1 ;
      private long AV117SVvehiSucursalId2 ;
      private long AV37SVvehiEmpresaId2 ;
      private long AV145SVvehiCondicionId2 ;
      private long AV124SVvehiSucursalId3 ;
      private long AV41SVvehiEmpresaId3 ;
      private long AV156SVvehiCondicionId3 ;
      /// <summary>
      /// Copies passed to the query in S161; they are dynParam entries and execute() values at the
      /// same time.
      /// </summary>
      private long AV174Jsonstockvehiclewwds_5_svvehisucursalid1 ;
      private long AV177Jsonstockvehiclewwds_8_svvehiempresaid1 ;
      private long AV178Jsonstockvehiclewwds_9_svvehicondicionid1 ;
      private long AV197Jsonstockvehiclewwds_28_svvehisucursalid2 ;
      private long AV200Jsonstockvehiclewwds_31_svvehiempresaid2 ;
      private long AV201Jsonstockvehiclewwds_32_svvehicondicionid2 ;
      private long AV220Jsonstockvehiclewwds_51_svvehisucursalid3 ;
      private long AV223Jsonstockvehiclewwds_54_svvehiempresaid3 ;
      private long AV224Jsonstockvehiclewwds_55_svvehicondicionid3 ;
      /// <summary>
      /// Numeric column range bounds from S201 and their copies; a bound of 0 is omitted.
      /// </summary>
      private long AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid ;
      private long AV50TFSVvehiSucursalId ;
      private long AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ;
      private long AV51TFSVvehiSucursalId_To ;
      private long AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid ;
      private long AV54TFSVvehiEmpresaId ;
      private long AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ;
      private long AV55TFSVvehiEmpresaId_To ;
      private long AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid ;
      private long AV62TFSVvehiCondicionId ;
      private long AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ;
      private long AV63TFSVvehiCondicionId_To ;
      /// <summary>
      /// Current row values, copied from the buffers after each fetch and formatted into the line.
      /// </summary>
      private long A7SVvehiSucursalId ;
      private long A27SVvehiEmpresaId ;
      private long A24SVvehiCondicionId ;
      private long A25SVvehiCosto_Compra ;
      private long A43SVvehiNumero_Documento ;
      private long A42SVvehiGastos ;
      /// <summary>
      /// Visible columns already written in the current row; zero means the next field needs no
      /// leading separator.
      /// </summary>
      private long AV25VisibleColumnCount ;
      /// <summary>
      /// Value decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV130tbCountry1 ;
      private String AV109CCSGrupoID1 ;
      private String AV111SVRecordId1 ;
      private String AV114SVvehCargaHora1 ;
      private String AV131tbCountry2 ;
      private String AV116CCSGrupoID2 ;
      private String AV118SVRecordId2 ;
      private String AV121SVvehCargaHora2 ;
      private String AV132tbCountry3 ;
      private String AV123CCSGrupoID3 ;
      private String AV125SVRecordId3 ;
      private String AV128SVvehCargaHora3 ;
      private String AV172Jsonstockvehiclewwds_3_tbcountry1 ;
      private String AV173Jsonstockvehiclewwds_4_ccsgrupoid1 ;
      private String AV176Jsonstockvehiclewwds_7_svrecordid1 ;
      private String AV191Jsonstockvehiclewwds_22_svvehcargahora1 ;
      private String AV195Jsonstockvehiclewwds_26_tbcountry2 ;
      private String AV196Jsonstockvehiclewwds_27_ccsgrupoid2 ;
      private String AV199Jsonstockvehiclewwds_30_svrecordid2 ;
      private String AV214Jsonstockvehiclewwds_45_svvehcargahora2 ;
      private String AV218Jsonstockvehiclewwds_49_tbcountry3 ;
      private String AV219Jsonstockvehiclewwds_50_ccsgrupoid3 ;
      private String AV222Jsonstockvehiclewwds_53_svrecordid3 ;
      private String AV237Jsonstockvehiclewwds_68_svvehcargahora3 ;
      private String AV238Jsonstockvehiclewwds_69_tftbcountry ;
      private String AV46TFtbCountry ;
      private String AV239Jsonstockvehiclewwds_70_tftbcountry_sel ;
      private String AV47TFtbCountry_Sel ;
      private String AV240Jsonstockvehiclewwds_71_tfccsgrupoid ;
      private String AV48TFCCSGrupoID ;
      private String AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel ;
      private String AV49TFCCSGrupoID_Sel ;
      private String AV246Jsonstockvehiclewwds_77_tfsvrecordid ;
      private String AV52TFSVRecordId ;
      private String AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel ;
      private String AV53TFSVRecordId_Sel ;
      private String AV268Jsonstockvehiclewwds_99_tfsvvehcargahora ;
      private String AV105TFSVvehCargaHora ;
      private String AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ;
      private String AV106TFSVvehCargaHora_Sel ;
      /// <summary>
      /// Cleared by initialize(); the SQL text is built in a local of the same name inside
      /// conditional_P00A82.
      /// </summary>
      private String scmdbuf ;
      /// <summary>
      /// Like patterns derived in S161 from the matching AV values. Only these padded patterns, not
      /// the raw text, are passed to execute() for like conditions.
      /// </summary>
      private String lV172Jsonstockvehiclewwds_3_tbcountry1 ;
      private String lV173Jsonstockvehiclewwds_4_ccsgrupoid1 ;
      private String lV176Jsonstockvehiclewwds_7_svrecordid1 ;
      private String lV191Jsonstockvehiclewwds_22_svvehcargahora1 ;
      private String lV195Jsonstockvehiclewwds_26_tbcountry2 ;
      private String lV196Jsonstockvehiclewwds_27_ccsgrupoid2 ;
      private String lV199Jsonstockvehiclewwds_30_svrecordid2 ;
      private String lV214Jsonstockvehiclewwds_45_svvehcargahora2 ;
      private String lV218Jsonstockvehiclewwds_49_tbcountry3 ;
      private String lV219Jsonstockvehiclewwds_50_ccsgrupoid3 ;
      private String lV222Jsonstockvehiclewwds_53_svrecordid3 ;
      private String lV237Jsonstockvehiclewwds_68_svvehcargahora3 ;
      private String lV238Jsonstockvehiclewwds_69_tftbcountry ;
      private String lV240Jsonstockvehiclewwds_71_tfccsgrupoid ;
      private String lV246Jsonstockvehiclewwds_77_tfsvrecordid ;
      private String lV268Jsonstockvehiclewwds_99_tfsvvehcargahora ;
      private String A1tbCountry ;
      private String A2CCSGrupoID ;
      private String A6SVRecordId ;
      private String A1165SVvehCargaHora ;
      /// <summary>
      /// Shared out variable for calls that return text: the secure-text export in S161 and the
      /// saved selector state in S151.
      /// </summary>
      private String GXt_char2 ;
      /// <summary>
      /// DateTime.MinValue in any date field means no date, and no condition is built for it.
      /// </summary>
      private DateTime AV138SVvehiFecha_Documento1 ;
      private DateTime AV139SVvehiFecha_Documento_To1 ;
      private DateTime AV140SVvehiFecha_Ingreso1 ;
      private DateTime AV141SVvehiFecha_Ingreso_To1 ;
      private DateTime AV142SVvehiFechaProceso1 ;
      private DateTime AV143SVvehiFechaProceso_To1 ;
      private DateTime AV112SVVehCargaFecha1 ;
      private DateTime AV113SVVehCargaFecha_To1 ;
      private DateTime AV149SVvehiFecha_Documento2 ;
      private DateTime AV150SVvehiFecha_Documento_To2 ;
      private DateTime AV151SVvehiFecha_Ingreso2 ;
      private DateTime AV152SVvehiFecha_Ingreso_To2 ;
      private DateTime AV153SVvehiFechaProceso2 ;
      private DateTime AV154SVvehiFechaProceso_To2 ;
      private DateTime AV119SVVehCargaFecha2 ;
      private DateTime AV120SVVehCargaFecha_To2 ;
      private DateTime AV160SVvehiFecha_Documento3 ;
      private DateTime AV161SVvehiFecha_Documento_To3 ;
      private DateTime AV162SVvehiFecha_Ingreso3 ;
      private DateTime AV163SVvehiFecha_Ingreso_To3 ;
      private DateTime AV164SVvehiFechaProceso3 ;
      private DateTime AV165SVvehiFechaProceso_To3 ;
      private DateTime AV126SVVehCargaFecha3 ;
      private DateTime AV127SVVehCargaFecha_To3 ;
      private DateTime AV183Jsonstockvehiclewwds_14_svvehifecha_documento1 ;
      private DateTime AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1 ;
      private DateTime AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1 ;
      private DateTime AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 ;
      private DateTime AV187Jsonstockvehiclewwds_18_svvehifechaproceso1 ;
      private DateTime AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1 ;
      private DateTime AV189Jsonstockvehiclewwds_20_svvehcargafecha1 ;
      private DateTime AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1 ;
      private DateTime AV206Jsonstockvehiclewwds_37_svvehifecha_documento2 ;
      private DateTime AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2 ;
      private DateTime AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2 ;
      private DateTime AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 ;
      private DateTime AV210Jsonstockvehiclewwds_41_svvehifechaproceso2 ;
      private DateTime AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2 ;
      private DateTime AV212Jsonstockvehiclewwds_43_svvehcargafecha2 ;
      private DateTime AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2 ;
      private DateTime AV229Jsonstockvehiclewwds_60_svvehifecha_documento3 ;
      private DateTime AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3 ;
      private DateTime AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3 ;
      private DateTime AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 ;
      private DateTime AV233Jsonstockvehiclewwds_64_svvehifechaproceso3 ;
      private DateTime AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3 ;
      private DateTime AV235Jsonstockvehiclewwds_66_svvehcargafecha3 ;
      private DateTime AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3 ;
      private DateTime AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento ;
      private DateTime AV93TFSVvehiFecha_Documento ;
      private DateTime AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ;
      private DateTime AV94TFSVvehiFecha_Documento_To ;
      private DateTime AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ;
      private DateTime AV95TFSVvehiFecha_Ingreso ;
      private DateTime AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ;
      private DateTime AV96TFSVvehiFecha_Ingreso_To ;
      private DateTime AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso ;
      private DateTime AV97TFSVvehiFechaProceso ;
      private DateTime AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ;
      private DateTime AV98TFSVvehiFechaProceso_To ;
      private DateTime AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha ;
      private DateTime AV103TFSVVehCargaFecha ;
      private DateTime AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ;
      private DateTime AV104TFSVVehCargaFecha_To ;
      private DateTime A39SVvehiFecha_Documento ;
      private DateTime A40SVvehiFecha_Ingreso ;
      private DateTime A41SVvehiFechaProceso ;
      private DateTime A1164SVVehCargaFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set by a subroutine to stop the chain. Each subroutine starts by clearing it, and each
      /// caller tests it right after the call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True only when the grid state holds a second or third dynamic filter.
      /// </summary>
      private bool AV34DynamicFiltersEnabled2 ;
      private bool AV38DynamicFiltersEnabled3 ;
      private bool AV192Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ;
      private bool AV215Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ;
      /// <summary>
      /// True orders the chosen column descending; it is ignored when the fixed default order is
      /// used.
      /// </summary>
      private bool AV30OrderedDsc ;
      /// <summary>
      /// Null flags copied from the buffers with each row, one per nullable column.
      /// </summary>
      private bool n1165SVvehCargaHora ;
      private bool n1164SVVehCargaFecha ;
      private bool n41SVvehiFechaProceso ;
      private bool n40SVvehiFecha_Ingreso ;
      private bool n39SVvehiFecha_Documento ;
      private bool n38SVvehiDocumento_Compra ;
      private bool n1170SvvehHomologado ;
      private bool n21SVvehiCodigo_Interno ;
      private bool n33SVvehiNumero_VIN ;
      private bool n24SVvehiCondicionId ;
      private bool n27SVvehiEmpresaId ;
      private bool n35SVvehiSucursal ;
      private bool n26SVvehiEmpresa ;
      private bool n36SVvehiSucursalComuna ;
      private bool n23SVvehiCondicion ;
      private bool A31SVvehiNuevo_Usado ;
      private bool n31SVvehiNuevo_Usado ;
      private bool n32SVvehiNumero_Motor ;
      private bool n34SVvehiPlaca_Patente ;
      private bool n22SVvehiColor ;
      private bool n29SVvehiMarca ;
      private bool n30SVvehiModelo ;
      private bool n37SVvehiVersion ;
      private bool n20SVvehiAgno ;
      private bool n25SVvehiCosto_Compra ;
      private bool n28SVvehiEstado ;
      private bool n43SVvehiNumero_Documento ;
      private bool n42SVvehiGastos ;
      private bool n44SVvehiNumero_Serie ;
      private String AV15TextFileLine ;
      private String AV19ColumnsSelectorXML ;
      private String AV21UserCustomValue ;
      private String AV12Filename ;
      private String AV31DynamicFiltersSelector1 ;
      private String AV133SVvehiSucursal1 ;
      private String AV135SVvehiNumero_VIN1 ;
      private String AV136SVvehiCodigo_Interno1 ;
      private String AV137SVvehiDocumento_Compra1 ;
      private String AV35DynamicFiltersSelector2 ;
      private String AV144SVvehiSucursal2 ;
      private String AV146SVvehiNumero_VIN2 ;
      private String AV147SVvehiCodigo_Interno2 ;
      private String AV148SVvehiDocumento_Compra2 ;
      private String AV39DynamicFiltersSelector3 ;
      private String AV155SVvehiSucursal3 ;
      private String AV157SVvehiNumero_VIN3 ;
      private String AV158SVvehiCodigo_Interno3 ;
      private String AV159SVvehiDocumento_Compra3 ;
      private String AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1 ;
      private String AV175Jsonstockvehiclewwds_6_svvehisucursal1 ;
      private String AV179Jsonstockvehiclewwds_10_svvehinumero_vin1 ;
      private String AV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 ;
      private String AV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 ;
      private String AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2 ;
      private String AV198Jsonstockvehiclewwds_29_svvehisucursal2 ;
      private String AV202Jsonstockvehiclewwds_33_svvehinumero_vin2 ;
      private String AV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 ;
      private String AV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 ;
      private String AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3 ;
      private String AV221Jsonstockvehiclewwds_52_svvehisucursal3 ;
      private String AV225Jsonstockvehiclewwds_56_svvehinumero_vin3 ;
      private String AV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 ;
      private String AV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 ;
      private String AV244Jsonstockvehiclewwds_75_tfsvvehisucursal ;
      private String AV58TFSVvehiSucursal ;
      private String AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ;
      private String AV59TFSVvehiSucursal_Sel ;
      private String AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin ;
      private String AV67TFSVvehiNumero_VIN ;
      private String AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ;
      private String AV68TFSVvehiNumero_VIN_Sel ;
      private String AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ;
      private String AV73TFSVvehiCodigo_Interno ;
      private String AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ;
      private String AV74TFSVvehiCodigo_Interno_Sel ;
      private String AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ;
      private String AV89TFSVvehiDocumento_Compra ;
      private String AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ;
      private String AV90TFSVvehiDocumento_Compra_Sel ;
      private String lV175Jsonstockvehiclewwds_6_svvehisucursal1 ;
      private String lV179Jsonstockvehiclewwds_10_svvehinumero_vin1 ;
      private String lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1 ;
      private String lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1 ;
      private String lV198Jsonstockvehiclewwds_29_svvehisucursal2 ;
      private String lV202Jsonstockvehiclewwds_33_svvehinumero_vin2 ;
      private String lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2 ;
      private String lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2 ;
      private String lV221Jsonstockvehiclewwds_52_svvehisucursal3 ;
      private String lV225Jsonstockvehiclewwds_56_svvehinumero_vin3 ;
      private String lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3 ;
      private String lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3 ;
      private String lV244Jsonstockvehiclewwds_75_tfsvvehisucursal ;
      private String lV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin ;
      private String lV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ;
      private String lV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ;
      private String A35SVvehiSucursal ;
      private String A33SVvehiNumero_VIN ;
      private String A21SVvehiCodigo_Interno ;
      private String A38SVvehiDocumento_Compra ;
      private String A26SVvehiEmpresa ;
      private String A36SVvehiSucursalComuna ;
      private String A23SVvehiCondicion ;
      private String A32SVvehiNumero_Motor ;
      private String A34SVvehiPlaca_Patente ;
      private String A22SVvehiColor ;
      private String A29SVvehiMarca ;
      private String A30SVvehiModelo ;
      private String A37SVvehiVersion ;
      private String A28SVvehiEstado ;
      private String A44SVvehiNumero_Serie ;
      private String AV13ErrorMessage ;
      /// <summary>
      /// Session from which S141 and S201 read the column selector and grid state XML.
      /// </summary>
      private GeneXus.Http.IGxSession AV20Session ;
      /// <summary>
      /// Stores looked up by name in both constructors; the export's query itself runs through
      /// pr_default.
      /// </summary>
      private IGxDataStore dsEvvorioReport ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0, P00A82, built in initialize() with the __default helper and the
      /// buffer list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider fills for the current row; S161 reads element 0 after
      /// each fetch.
      /// </summary>
      private String[] P00A82_A1165SVvehCargaHora ;
      private bool[] P00A82_n1165SVvehCargaHora ;
      private DateTime[] P00A82_A1164SVVehCargaFecha ;
      private bool[] P00A82_n1164SVVehCargaFecha ;
      private DateTime[] P00A82_A41SVvehiFechaProceso ;
      private bool[] P00A82_n41SVvehiFechaProceso ;
      private DateTime[] P00A82_A40SVvehiFecha_Ingreso ;
      private bool[] P00A82_n40SVvehiFecha_Ingreso ;
      private DateTime[] P00A82_A39SVvehiFecha_Documento ;
      private bool[] P00A82_n39SVvehiFecha_Documento ;
      private String[] P00A82_A38SVvehiDocumento_Compra ;
      private bool[] P00A82_n38SVvehiDocumento_Compra ;
      private short[] P00A82_A1170SvvehHomologado ;
      private bool[] P00A82_n1170SvvehHomologado ;
      private String[] P00A82_A21SVvehiCodigo_Interno ;
      private bool[] P00A82_n21SVvehiCodigo_Interno ;
      private String[] P00A82_A33SVvehiNumero_VIN ;
      private bool[] P00A82_n33SVvehiNumero_VIN ;
      private long[] P00A82_A24SVvehiCondicionId ;
      private bool[] P00A82_n24SVvehiCondicionId ;
      private long[] P00A82_A27SVvehiEmpresaId ;
      private bool[] P00A82_n27SVvehiEmpresaId ;
      private String[] P00A82_A6SVRecordId ;
      private String[] P00A82_A35SVvehiSucursal ;
      private bool[] P00A82_n35SVvehiSucursal ;
      private long[] P00A82_A7SVvehiSucursalId ;
      private String[] P00A82_A2CCSGrupoID ;
      private String[] P00A82_A1tbCountry ;
      private String[] P00A82_A26SVvehiEmpresa ;
      private bool[] P00A82_n26SVvehiEmpresa ;
      private String[] P00A82_A36SVvehiSucursalComuna ;
      private bool[] P00A82_n36SVvehiSucursalComuna ;
      private String[] P00A82_A23SVvehiCondicion ;
      private bool[] P00A82_n23SVvehiCondicion ;
      private bool[] P00A82_A31SVvehiNuevo_Usado ;
      private bool[] P00A82_n31SVvehiNuevo_Usado ;
      private String[] P00A82_A32SVvehiNumero_Motor ;
      private bool[] P00A82_n32SVvehiNumero_Motor ;
      private String[] P00A82_A34SVvehiPlaca_Patente ;
      private bool[] P00A82_n34SVvehiPlaca_Patente ;
      private String[] P00A82_A22SVvehiColor ;
      private bool[] P00A82_n22SVvehiColor ;
      private String[] P00A82_A29SVvehiMarca ;
      private bool[] P00A82_n29SVvehiMarca ;
      private String[] P00A82_A30SVvehiModelo ;
      private bool[] P00A82_n30SVvehiModelo ;
      private String[] P00A82_A37SVvehiVersion ;
      private bool[] P00A82_n37SVvehiVersion ;
      private short[] P00A82_A20SVvehiAgno ;
      private bool[] P00A82_n20SVvehiAgno ;
      private long[] P00A82_A25SVvehiCosto_Compra ;
      private bool[] P00A82_n25SVvehiCosto_Compra ;
      private String[] P00A82_A28SVvehiEstado ;
      private bool[] P00A82_n28SVvehiEstado ;
      private long[] P00A82_A43SVvehiNumero_Documento ;
      private bool[] P00A82_n43SVvehiNumero_Documento ;
      private long[] P00A82_A42SVvehiGastos ;
      private bool[] P00A82_n42SVvehiGastos ;
      private String[] P00A82_A44SVvehiNumero_Serie ;
      private bool[] P00A82_n44SVvehiNumero_Serie ;
      /// <summary>
      /// Response that carries the CSV headers, the attached file, or the error text.
      /// </summary>
      private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// Output file shared by S111, S141, S161, S121 and S191.
      /// </summary>
      private GxFile AV11TextFile ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// The working selector whose sorted visible columns drive both header and rows; AV17 holds
      /// the user's saved state during S151.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state loaded in S201; its filter values and dynamic filters are unpacked into the AV
      /// variables.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV44GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV45GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV42GridStateDynamicFilter ;
   }

   /// <summary>
   /// Describes cursor P00A82 for the data store provider. It holds the parameter list, builds the
   /// SQL text for each run, and copies each fetched row into the buffers. The statement depends on
   /// which filters are set, so it is produced by getDynamicStatement and is not fixed text.
   /// </summary>
   public class jsonstockvehiclewwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// One ParDef per value of pr_default.execute(0, ...) in S161, in that order: 1-48, 49-96 and
      /// 97-144 are the three dynamic filter slots, 145-176 the column filters. The placeholder of
      /// value k in the statement is its name. A variable that execute() passes once per operator
      /// keeps its name in every copy; the statement uses at most one of those copies.
      /// </summary>
      private static readonly ParDef[] prmP00A82 = new ParDef[] {
         new ParDef("lV172Jsonstockvehiclewwds_3_tbcountry1",GXType.Char,3,0) ,
         new ParDef("lV172Jsonstockvehiclewwds_3_tbcountry1",GXType.Char,3,0) ,
         new ParDef("lV173Jsonstockvehiclewwds_4_ccsgrupoid1",GXType.Char,20,0) ,
         new ParDef("lV173Jsonstockvehiclewwds_4_ccsgrupoid1",GXType.Char,20,0) ,
         new ParDef("AV174Jsonstockvehiclewwds_5_svvehisucursalid1",GXType.Int64,10,0) ,
         new ParDef("AV174Jsonstockvehiclewwds_5_svvehisucursalid1",GXType.Int64,10,0) ,
         new ParDef("AV174Jsonstockvehiclewwds_5_svvehisucursalid1",GXType.Int64,10,0) ,
         new ParDef("lV175Jsonstockvehiclewwds_6_svvehisucursal1",GXType.VarChar,100,0) ,
         new ParDef("lV175Jsonstockvehiclewwds_6_svvehisucursal1",GXType.VarChar,100,0) ,
         new ParDef("lV176Jsonstockvehiclewwds_7_svrecordid1",GXType.Char,30,0) ,
         new ParDef("lV176Jsonstockvehiclewwds_7_svrecordid1",GXType.Char,30,0) ,
         new ParDef("AV177Jsonstockvehiclewwds_8_svvehiempresaid1",GXType.Int64,10,0) ,
         new ParDef("AV177Jsonstockvehiclewwds_8_svvehiempresaid1",GXType.Int64,10,0) ,
         new ParDef("AV177Jsonstockvehiclewwds_8_svvehiempresaid1",GXType.Int64,10,0) ,
         new ParDef("AV178Jsonstockvehiclewwds_9_svvehicondicionid1",GXType.Int64,10,0) ,
         new ParDef("AV178Jsonstockvehiclewwds_9_svvehicondicionid1",GXType.Int64,10,0) ,
         new ParDef("AV178Jsonstockvehiclewwds_9_svvehicondicionid1",GXType.Int64,10,0) ,
         new ParDef("lV179Jsonstockvehiclewwds_10_svvehinumero_vin1",GXType.VarChar,40,0) ,
         new ParDef("lV179Jsonstockvehiclewwds_10_svvehinumero_vin1",GXType.VarChar,40,0) ,
         new ParDef("lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1",GXType.VarChar,40,0) ,
         new ParDef("lV180Jsonstockvehiclewwds_11_svvehicodigo_interno1",GXType.VarChar,40,0) ,
         new ParDef("AV181Jsonstockvehiclewwds_12_svvehhomologado1",GXType.Int16,1,0) ,
         new ParDef("AV181Jsonstockvehiclewwds_12_svvehhomologado1",GXType.Int16,1,0) ,
         new ParDef("AV181Jsonstockvehiclewwds_12_svvehhomologado1",GXType.Int16,1,0) ,
         new ParDef("lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1",GXType.VarChar,40,0) ,
         new ParDef("lV182Jsonstockvehiclewwds_13_svvehidocumento_compra1",GXType.VarChar,40,0) ,
         new ParDef("AV183Jsonstockvehiclewwds_14_svvehifecha_documento1",GXType.Date,8,0) ,
         new ParDef("AV183Jsonstockvehiclewwds_14_svvehifecha_documento1",GXType.Date,8,0) ,
         new ParDef("AV183Jsonstockvehiclewwds_14_svvehifecha_documento1",GXType.Date,8,0) ,
         new ParDef("AV183Jsonstockvehiclewwds_14_svvehifecha_documento1",GXType.Date,8,0) ,
         new ParDef("AV184Jsonstockvehiclewwds_15_svvehifecha_documento_to1",GXType.Date,8,0) ,
         new ParDef("AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1",GXType.Date,8,0) ,
         new ParDef("AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1",GXType.Date,8,0) ,
         new ParDef("AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1",GXType.Date,8,0) ,
         new ParDef("AV185Jsonstockvehiclewwds_16_svvehifecha_ingreso1",GXType.Date,8,0) ,
         new ParDef("AV186Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1",GXType.Date,8,0) ,
         new ParDef("AV187Jsonstockvehiclewwds_18_svvehifechaproceso1",GXType.Date,8,0) ,
         new ParDef("AV187Jsonstockvehiclewwds_18_svvehifechaproceso1",GXType.Date,8,0) ,
         new ParDef("AV187Jsonstockvehiclewwds_18_svvehifechaproceso1",GXType.Date,8,0) ,
         new ParDef("AV187Jsonstockvehiclewwds_18_svvehifechaproceso1",GXType.Date,8,0) ,
         new ParDef("AV188Jsonstockvehiclewwds_19_svvehifechaproceso_to1",GXType.Date,8,0) ,
         new ParDef("AV189Jsonstockvehiclewwds_20_svvehcargafecha1",GXType.Date,8,0) ,
         new ParDef("AV189Jsonstockvehiclewwds_20_svvehcargafecha1",GXType.Date,8,0) ,
         new ParDef("AV189Jsonstockvehiclewwds_20_svvehcargafecha1",GXType.Date,8,0) ,
         new ParDef("AV189Jsonstockvehiclewwds_20_svvehcargafecha1",GXType.Date,8,0) ,
         new ParDef("AV190Jsonstockvehiclewwds_21_svvehcargafecha_to1",GXType.Date,8,0) ,
         new ParDef("lV191Jsonstockvehiclewwds_22_svvehcargahora1",GXType.Char,8,0) ,
         new ParDef("lV191Jsonstockvehiclewwds_22_svvehcargahora1",GXType.Char,8,0) ,
         new ParDef("lV195Jsonstockvehiclewwds_26_tbcountry2",GXType.Char,3,0) ,
         new ParDef("lV195Jsonstockvehiclewwds_26_tbcountry2",GXType.Char,3,0) ,
         new ParDef("lV196Jsonstockvehiclewwds_27_ccsgrupoid2",GXType.Char,20,0) ,
         new ParDef("lV196Jsonstockvehiclewwds_27_ccsgrupoid2",GXType.Char,20,0) ,
         new ParDef("AV197Jsonstockvehiclewwds_28_svvehisucursalid2",GXType.Int64,10,0) ,
         new ParDef("AV197Jsonstockvehiclewwds_28_svvehisucursalid2",GXType.Int64,10,0) ,
         new ParDef("AV197Jsonstockvehiclewwds_28_svvehisucursalid2",GXType.Int64,10,0) ,
         new ParDef("lV198Jsonstockvehiclewwds_29_svvehisucursal2",GXType.VarChar,100,0) ,
         new ParDef("lV198Jsonstockvehiclewwds_29_svvehisucursal2",GXType.VarChar,100,0) ,
         new ParDef("lV199Jsonstockvehiclewwds_30_svrecordid2",GXType.Char,30,0) ,
         new ParDef("lV199Jsonstockvehiclewwds_30_svrecordid2",GXType.Char,30,0) ,
         new ParDef("AV200Jsonstockvehiclewwds_31_svvehiempresaid2",GXType.Int64,10,0) ,
         new ParDef("AV200Jsonstockvehiclewwds_31_svvehiempresaid2",GXType.Int64,10,0) ,
         new ParDef("AV200Jsonstockvehiclewwds_31_svvehiempresaid2",GXType.Int64,10,0) ,
         new ParDef("AV201Jsonstockvehiclewwds_32_svvehicondicionid2",GXType.Int64,10,0) ,
         new ParDef("AV201Jsonstockvehiclewwds_32_svvehicondicionid2",GXType.Int64,10,0) ,
         new ParDef("AV201Jsonstockvehiclewwds_32_svvehicondicionid2",GXType.Int64,10,0) ,
         new ParDef("lV202Jsonstockvehiclewwds_33_svvehinumero_vin2",GXType.VarChar,40,0) ,
         new ParDef("lV202Jsonstockvehiclewwds_33_svvehinumero_vin2",GXType.VarChar,40,0) ,
         new ParDef("lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2",GXType.VarChar,40,0) ,
         new ParDef("lV203Jsonstockvehiclewwds_34_svvehicodigo_interno2",GXType.VarChar,40,0) ,
         new ParDef("AV204Jsonstockvehiclewwds_35_svvehhomologado2",GXType.Int16,1,0) ,
         new ParDef("AV204Jsonstockvehiclewwds_35_svvehhomologado2",GXType.Int16,1,0) ,
         new ParDef("AV204Jsonstockvehiclewwds_35_svvehhomologado2",GXType.Int16,1,0) ,
         new ParDef("lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2",GXType.VarChar,40,0) ,
         new ParDef("lV205Jsonstockvehiclewwds_36_svvehidocumento_compra2",GXType.VarChar,40,0) ,
         new ParDef("AV206Jsonstockvehiclewwds_37_svvehifecha_documento2",GXType.Date,8,0) ,
         new ParDef("AV206Jsonstockvehiclewwds_37_svvehifecha_documento2",GXType.Date,8,0) ,
         new ParDef("AV206Jsonstockvehiclewwds_37_svvehifecha_documento2",GXType.Date,8,0) ,
         new ParDef("AV206Jsonstockvehiclewwds_37_svvehifecha_documento2",GXType.Date,8,0) ,
         new ParDef("AV207Jsonstockvehiclewwds_38_svvehifecha_documento_to2",GXType.Date,8,0) ,
         new ParDef("AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2",GXType.Date,8,0) ,
         new ParDef("AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2",GXType.Date,8,0) ,
         new ParDef("AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2",GXType.Date,8,0) ,
         new ParDef("AV208Jsonstockvehiclewwds_39_svvehifecha_ingreso2",GXType.Date,8,0) ,
         new ParDef("AV209Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2",GXType.Date,8,0) ,
         new ParDef("AV210Jsonstockvehiclewwds_41_svvehifechaproceso2",GXType.Date,8,0) ,
         new ParDef("AV210Jsonstockvehiclewwds_41_svvehifechaproceso2",GXType.Date,8,0) ,
         new ParDef("AV210Jsonstockvehiclewwds_41_svvehifechaproceso2",GXType.Date,8,0) ,
         new ParDef("AV210Jsonstockvehiclewwds_41_svvehifechaproceso2",GXType.Date,8,0) ,
         new ParDef("AV211Jsonstockvehiclewwds_42_svvehifechaproceso_to2",GXType.Date,8,0) ,
         new ParDef("AV212Jsonstockvehiclewwds_43_svvehcargafecha2",GXType.Date,8,0) ,
         new ParDef("AV212Jsonstockvehiclewwds_43_svvehcargafecha2",GXType.Date,8,0) ,
         new ParDef("AV212Jsonstockvehiclewwds_43_svvehcargafecha2",GXType.Date,8,0) ,
         new ParDef("AV212Jsonstockvehiclewwds_43_svvehcargafecha2",GXType.Date,8,0) ,
         new ParDef("AV213Jsonstockvehiclewwds_44_svvehcargafecha_to2",GXType.Date,8,0) ,
         new ParDef("lV214Jsonstockvehiclewwds_45_svvehcargahora2",GXType.Char,8,0) ,
         new ParDef("lV214Jsonstockvehiclewwds_45_svvehcargahora2",GXType.Char,8,0) ,
         new ParDef("lV218Jsonstockvehiclewwds_49_tbcountry3",GXType.Char,3,0) ,
         new ParDef("lV218Jsonstockvehiclewwds_49_tbcountry3",GXType.Char,3,0) ,
         new ParDef("lV219Jsonstockvehiclewwds_50_ccsgrupoid3",GXType.Char,20,0) ,
         new ParDef("lV219Jsonstockvehiclewwds_50_ccsgrupoid3",GXType.Char,20,0) ,
         new ParDef("AV220Jsonstockvehiclewwds_51_svvehisucursalid3",GXType.Int64,10,0) ,
         new ParDef("AV220Jsonstockvehiclewwds_51_svvehisucursalid3",GXType.Int64,10,0) ,
         new ParDef("AV220Jsonstockvehiclewwds_51_svvehisucursalid3",GXType.Int64,10,0) ,
         new ParDef("lV221Jsonstockvehiclewwds_52_svvehisucursal3",GXType.VarChar,100,0) ,
         new ParDef("lV221Jsonstockvehiclewwds_52_svvehisucursal3",GXType.VarChar,100,0) ,
         new ParDef("lV222Jsonstockvehiclewwds_53_svrecordid3",GXType.Char,30,0) ,
         new ParDef("lV222Jsonstockvehiclewwds_53_svrecordid3",GXType.Char,30,0) ,
         new ParDef("AV223Jsonstockvehiclewwds_54_svvehiempresaid3",GXType.Int64,10,0) ,
         new ParDef("AV223Jsonstockvehiclewwds_54_svvehiempresaid3",GXType.Int64,10,0) ,
         new ParDef("AV223Jsonstockvehiclewwds_54_svvehiempresaid3",GXType.Int64,10,0) ,
         new ParDef("AV224Jsonstockvehiclewwds_55_svvehicondicionid3",GXType.Int64,10,0) ,
         new ParDef("AV224Jsonstockvehiclewwds_55_svvehicondicionid3",GXType.Int64,10,0) ,
         new ParDef("AV224Jsonstockvehiclewwds_55_svvehicondicionid3",GXType.Int64,10,0) ,
         new ParDef("lV225Jsonstockvehiclewwds_56_svvehinumero_vin3",GXType.VarChar,40,0) ,
         new ParDef("lV225Jsonstockvehiclewwds_56_svvehinumero_vin3",GXType.VarChar,40,0) ,
         new ParDef("lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3",GXType.VarChar,40,0) ,
         new ParDef("lV226Jsonstockvehiclewwds_57_svvehicodigo_interno3",GXType.VarChar,40,0) ,
         new ParDef("AV227Jsonstockvehiclewwds_58_svvehhomologado3",GXType.Int16,1,0) ,
         new ParDef("AV227Jsonstockvehiclewwds_58_svvehhomologado3",GXType.Int16,1,0) ,
         new ParDef("AV227Jsonstockvehiclewwds_58_svvehhomologado3",GXType.Int16,1,0) ,
         new ParDef("lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3",GXType.VarChar,40,0) ,
         new ParDef("lV228Jsonstockvehiclewwds_59_svvehidocumento_compra3",GXType.VarChar,40,0) ,
         new ParDef("AV229Jsonstockvehiclewwds_60_svvehifecha_documento3",GXType.Date,8,0) ,
         new ParDef("AV229Jsonstockvehiclewwds_60_svvehifecha_documento3",GXType.Date,8,0) ,
         new ParDef("AV229Jsonstockvehiclewwds_60_svvehifecha_documento3",GXType.Date,8,0) ,
         new ParDef("AV229Jsonstockvehiclewwds_60_svvehifecha_documento3",GXType.Date,8,0) ,
         new ParDef("AV230Jsonstockvehiclewwds_61_svvehifecha_documento_to3",GXType.Date,8,0) ,
         new ParDef("AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3",GXType.Date,8,0) ,
         new ParDef("AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3",GXType.Date,8,0) ,
         new ParDef("AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3",GXType.Date,8,0) ,
         new ParDef("AV231Jsonstockvehiclewwds_62_svvehifecha_ingreso3",GXType.Date,8,0) ,
         new ParDef("AV232Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3",GXType.Date,8,0) ,
         new ParDef("AV233Jsonstockvehiclewwds_64_svvehifechaproceso3",GXType.Date,8,0) ,
         new ParDef("AV233Jsonstockvehiclewwds_64_svvehifechaproceso3",GXType.Date,8,0) ,
         new ParDef("AV233Jsonstockvehiclewwds_64_svvehifechaproceso3",GXType.Date,8,0) ,
         new ParDef("AV233Jsonstockvehiclewwds_64_svvehifechaproceso3",GXType.Date,8,0) ,
         new ParDef("AV234Jsonstockvehiclewwds_65_svvehifechaproceso_to3",GXType.Date,8,0) ,
         new ParDef("AV235Jsonstockvehiclewwds_66_svvehcargafecha3",GXType.Date,8,0) ,
         new ParDef("AV235Jsonstockvehiclewwds_66_svvehcargafecha3",GXType.Date,8,0) ,
         new ParDef("AV235Jsonstockvehiclewwds_66_svvehcargafecha3",GXType.Date,8,0) ,
         new ParDef("AV235Jsonstockvehiclewwds_66_svvehcargafecha3",GXType.Date,8,0) ,
         new ParDef("AV236Jsonstockvehiclewwds_67_svvehcargafecha_to3",GXType.Date,8,0) ,
         new ParDef("lV237Jsonstockvehiclewwds_68_svvehcargahora3",GXType.Char,8,0) ,
         new ParDef("lV237Jsonstockvehiclewwds_68_svvehcargahora3",GXType.Char,8,0) ,
         new ParDef("lV238Jsonstockvehiclewwds_69_tftbcountry",GXType.Char,3,0) ,
         new ParDef("AV239Jsonstockvehiclewwds_70_tftbcountry_sel",GXType.Char,3,0) ,
         new ParDef("lV240Jsonstockvehiclewwds_71_tfccsgrupoid",GXType.Char,20,0) ,
         new ParDef("AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel",GXType.Char,20,0) ,
         new ParDef("AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid",GXType.Int64,10,0) ,
         new ParDef("AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to",GXType.Int64,10,0) ,
         new ParDef("lV244Jsonstockvehiclewwds_75_tfsvvehisucursal",GXType.VarChar,100,0) ,
         new ParDef("AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel",GXType.VarChar,100,0) ,
         new ParDef("lV246Jsonstockvehiclewwds_77_tfsvrecordid",GXType.Char,30,0) ,
         new ParDef("AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel",GXType.Char,30,0) ,
         new ParDef("AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid",GXType.Int64,10,0) ,
         new ParDef("AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to",GXType.Int64,10,0) ,
         new ParDef("AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid",GXType.Int64,10,0) ,
         new ParDef("AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to",GXType.Int64,10,0) ,
         new ParDef("lV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin",GXType.VarChar,40,0) ,
         new ParDef("AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel",GXType.VarChar,40,0) ,
         new ParDef("lV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno",GXType.VarChar,40,0) ,
         new ParDef("AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel",GXType.VarChar,40,0) ,
         new ParDef("AV256Jsonstockvehiclewwds_87_tfsvvehhomologado",GXType.Int16,1,0) ,
         new ParDef("AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to",GXType.Int16,1,0) ,
         new ParDef("lV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra",GXType.VarChar,40,0) ,
         new ParDef("AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel",GXType.VarChar,40,0) ,
         new ParDef("AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento",GXType.Date,8,0) ,
         new ParDef("AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to",GXType.Date,8,0) ,
         new ParDef("AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso",GXType.Date,8,0) ,
         new ParDef("AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to",GXType.Date,8,0) ,
         new ParDef("AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso",GXType.Date,8,0) ,
         new ParDef("AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to",GXType.Date,8,0) ,
         new ParDef("AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha",GXType.Date,8,0) ,
         new ParDef("AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to",GXType.Date,8,0) ,
         new ParDef("lV268Jsonstockvehiclewwds_99_tfsvvehcargahora",GXType.Char,8,0) ,
         new ParDef("AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel",GXType.Char,8,0)
      };

      /// <summary>
      /// Sort columns for OrderedBy 1 to 16, in the order of the 16 default columns of S151.
      /// </summary>
      private static readonly String[] OrderColumns = new String[] {
         "tbCountry", "CCSGrupoID", "SVvehiSucursalId", "SVvehiSucursal", "SVRecordId", "SVvehiEmpresaId", "SVvehiCondicionId", "SVvehiNumero_VIN",
         "SVvehiCodigo_Interno", "SvvehHomologado", "SVvehiDocumento_Compra", "SVvehiFecha_Documento", "SVvehiFecha_Ingreso", "SVvehiFechaProceso", "SVVehCargaFecha", "SVvehCargaHora"
      };

      /// <summary>
      /// WHERE text under construction; AddCondition extends it while conditional_P00A82 runs.
      /// </summary>
      private String sWhereString ;
      /// <summary>
      /// One flag per entry of prmP00A82, set to 1 by AddCondition for each value whose condition
      /// was not added. It is sized from prmP00A82.Length, so it always has 176 entries.
      /// </summary>
      private short[] GXv_int1 ;

      /// <summary>
      /// Builds the SELECT of P00A82 from the constraints of S161. The column list follows the
      /// order in which initialize() binds the P00A82 buffers. Each execute() value gets one
      /// condition; a value whose condition does not apply is marked omitted in GXv_int1.
      /// </summary>
      protected Object[] conditional_P00A82( IGxContext context ,
                                             String AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1 ,
                                             short AV171Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ,
                                             bool AV192Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ,
                                             String AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2 ,
                                             short AV194Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ,
                                             bool AV215Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ,
                                             String AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3 ,
                                             short AV217Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ,
                                             String AV239Jsonstockvehiclewwds_70_tftbcountry_sel ,
                                             String AV238Jsonstockvehiclewwds_69_tftbcountry ,
                                             String AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel ,
                                             String AV240Jsonstockvehiclewwds_71_tfccsgrupoid ,
                                             long AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid ,
                                             long AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ,
                                             String AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ,
                                             String AV244Jsonstockvehiclewwds_75_tfsvvehisucursal ,
                                             String AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel ,
                                             String AV246Jsonstockvehiclewwds_77_tfsvrecordid ,
                                             long AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid ,
                                             long AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ,
                                             long AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid ,
                                             long AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ,
                                             String AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ,
                                             String AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin ,
                                             String AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ,
                                             String AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ,
                                             short AV256Jsonstockvehiclewwds_87_tfsvvehhomologado ,
                                             short AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to ,
                                             String AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ,
                                             String AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ,
                                             DateTime AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento ,
                                             DateTime AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ,
                                             DateTime AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ,
                                             DateTime AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ,
                                             DateTime AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso ,
                                             DateTime AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ,
                                             DateTime AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha ,
                                             DateTime AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ,
                                             String AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ,
                                             String AV268Jsonstockvehiclewwds_99_tfsvvehcargahora ,
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc ,
                                             Object[] dynConstraints )
      {
         String scmdbuf ;
         Object[] GXv_Object2 = new Object[2] ;
         // Both fields are reset at the start of each call. They are instance fields of the
         // helper, so without the reset the conditions of a previous statement would carry into
         // this one.
         sWhereString = "";
         GXv_int1 = new short[prmP00A82.Length];
         // Selects 32 columns in the order getResults reads them. The text has no WHERE until the
         // filters below add conditions.
         scmdbuf = "SELECT SVvehCargaHora, SVVehCargaFecha, SVvehiFechaProceso, SVvehiFecha_Ingreso, SVvehiFecha_Documento, SVvehiDocumento_Compra, SvvehHomologado, SVvehiCodigo_Interno, SVvehiNumero_VIN, SVvehiCondicionId, SVvehiEmpresaId, SVRecordId, SVvehiSucursal, SVvehiSucursalId, CCSGrupoID, tbCountry, SVvehiEmpresa, SVvehiSucursalComuna, SVvehiCondicion, SVvehiNuevo_Usado, SVvehiNumero_Motor, SVvehiPlaca_Patente, SVvehiColor, SVvehiMarca, SVvehiModelo, SVvehiVersion, SVvehiAgno, SVvehiCosto_Compra, SVvehiEstado, SVvehiNumero_Documento, SVvehiGastos, SVvehiNumero_Serie FROM JsonStockVehicle";
         // The three dynamic filter slots: their values start at dynConstraints 2, 25 and 48, and
         // they are values 1-48, 49-96 and 97-144 of execute(). Slot 1 is always enabled.
         AddDynamicFilter( true, AV170Jsonstockvehiclewwds_1_dynamicfiltersselector1, AV171Jsonstockvehiclewwds_2_dynamicfiltersoperator1, dynConstraints, 2, 0);
         AddDynamicFilter( AV192Jsonstockvehiclewwds_23_dynamicfiltersenabled2, AV193Jsonstockvehiclewwds_24_dynamicfiltersselector2, AV194Jsonstockvehiclewwds_25_dynamicfiltersoperator2, dynConstraints, 25, 48);
         AddDynamicFilter( AV215Jsonstockvehiclewwds_46_dynamicfiltersenabled3, AV216Jsonstockvehiclewwds_47_dynamicfiltersselector3, AV217Jsonstockvehiclewwds_48_dynamicfiltersoperator3, dynConstraints, 48, 96);
         // The column filters, values 145-176 of execute(), one pair per column.
         AddSelOrLikeFilter( "tbCountry", AV239Jsonstockvehiclewwds_70_tftbcountry_sel, AV238Jsonstockvehiclewwds_69_tftbcountry, 144);
         AddSelOrLikeFilter( "CCSGrupoID", AV241Jsonstockvehiclewwds_72_tfccsgrupoid_sel, AV240Jsonstockvehiclewwds_71_tfccsgrupoid, 146);
         // Numeric column ranges: a bound applies only when it is not zero. With SucursalId from 5
         // and to 0, only "SVvehiSucursalId >=" is added, and value 149 is marked omitted.
         AddRangeFilter( "SVvehiSucursalId", ( AV242Jsonstockvehiclewwds_73_tfsvvehisucursalid != 0 ), ( AV243Jsonstockvehiclewwds_74_tfsvvehisucursalid_to != 0 ), 148);
         AddSelOrLikeFilter( "SVvehiSucursal", AV245Jsonstockvehiclewwds_76_tfsvvehisucursal_sel, AV244Jsonstockvehiclewwds_75_tfsvvehisucursal, 150);
         AddSelOrLikeFilter( "SVRecordId", AV247Jsonstockvehiclewwds_78_tfsvrecordid_sel, AV246Jsonstockvehiclewwds_77_tfsvrecordid, 152);
         AddRangeFilter( "SVvehiEmpresaId", ( AV248Jsonstockvehiclewwds_79_tfsvvehiempresaid != 0 ), ( AV249Jsonstockvehiclewwds_80_tfsvvehiempresaid_to != 0 ), 154);
         AddRangeFilter( "SVvehiCondicionId", ( AV250Jsonstockvehiclewwds_81_tfsvvehicondicionid != 0 ), ( AV251Jsonstockvehiclewwds_82_tfsvvehicondicionid_to != 0 ), 156);
         AddSelOrLikeFilter( "SVvehiNumero_VIN", AV253Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel, AV252Jsonstockvehiclewwds_83_tfsvvehinumero_vin, 158);
         AddSelOrLikeFilter( "SVvehiCodigo_Interno", AV255Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel, AV254Jsonstockvehiclewwds_85_tfsvvehicodigo_interno, 160);
         AddRangeFilter( "SvvehHomologado", ( AV256Jsonstockvehiclewwds_87_tfsvvehhomologado != 0 ), ( AV257Jsonstockvehiclewwds_88_tfsvvehhomologado_to != 0 ), 162);
         AddSelOrLikeFilter( "SVvehiDocumento_Compra", AV259Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel, AV258Jsonstockvehiclewwds_89_tfsvvehidocumento_compra, 164);
         // Date column ranges: a bound applies only when it differs from DateTime.MinValue, the
         // value initialize() gives every date.
         AddRangeFilter( "SVvehiFecha_Documento", ( AV260Jsonstockvehiclewwds_91_tfsvvehifecha_documento != DateTime.MinValue ), ( AV261Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to != DateTime.MinValue ), 166);
         AddRangeFilter( "SVvehiFecha_Ingreso", ( AV262Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso != DateTime.MinValue ), ( AV263Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to != DateTime.MinValue ), 168);
         AddRangeFilter( "SVvehiFechaProceso", ( AV264Jsonstockvehiclewwds_95_tfsvvehifechaproceso != DateTime.MinValue ), ( AV265Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to != DateTime.MinValue ), 170);
         AddRangeFilter( "SVVehCargaFecha", ( AV266Jsonstockvehiclewwds_97_tfsvvehcargafecha != DateTime.MinValue ), ( AV267Jsonstockvehiclewwds_98_tfsvvehcargafecha_to != DateTime.MinValue ), 172);
         AddSelOrLikeFilter( "SVvehCargaHora", AV269Jsonstockvehiclewwds_100_tfsvvehcargahora_sel, AV268Jsonstockvehiclewwds_99_tfsvvehcargahora, 174);
         // With slot 1 TBCOUNTRY, operator 0 and value "CL", plus the default TFtbCountry_Sel
         // "CL", the clause is (tbCountry like :lV172Jsonstockvehiclewwds_3_tbcountry1) and
         // (tbCountry = :AV239Jsonstockvehiclewwds_70_tftbcountry_sel). When no condition applies
         // the statement has no WHERE at all.
         if ( ! String.IsNullOrEmpty(sWhereString) )
         {
            scmdbuf = scmdbuf + " WHERE " + sWhereString;
         }
         // OrderedBy is 1-based into OrderColumns: 4 with OrderedDsc gives "ORDER BY
         // SVvehiSucursal DESC". Zero, negatives and values above 16 fall back to the fixed order,
         // which ignores OrderedDsc.
         if ( ( AV29OrderedBy >= 1 ) && ( AV29OrderedBy <= OrderColumns.Length ) )
         {
            scmdbuf = scmdbuf + " ORDER BY " + OrderColumns[AV29OrderedBy-1] + ( AV30OrderedDsc ? " DESC" : "");
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY tbCountry, CCSGrupoID, SVvehiSucursalId, SVRecordId";
         }
         // The provider receives the statement text and the omitted-value flags together, as a
         // two-element array.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Conditions of one dynamic filter slot. dynConstraints[first] to dynConstraints[first+19]
      /// are the slot's values in dynParam order (tbCountry ... SVvehCargaHora), and idx is the
      /// 0-based position of the slot's first value in execute() (0, 48 or 96). Only the attribute
      /// named by the selector of an enabled slot can get a condition.
      /// </summary>
      private void AddDynamicFilter( bool enabled ,
                                     String selector ,
                                     short op ,
                                     Object[] dynConstraints ,
                                     int first ,
                                     int idx )
      {
         // True only for an enabled slot whose selector equals the given name. Every attribute is
         // tested, so each call either adds or marks omitted all 48 of the slot's values. At most
         // two are used: one for a comparison or like, two for a date range.
         bool Is( String name ) { return enabled && ( StringUtil.StrCmp(selector, name) == 0 ); }
         // Offsets follow the values per attribute: two for text, three for numbers, and five for
         // dates (three comparisons plus a range). The slot spans 2+2+3+2+2+3+3+2+2+3+2+5+5+5+5+2
         // = 48 values.
         AddTextFilter( Is( "TBCOUNTRY"), op, (String)dynConstraints[first], "tbCountry", idx);
         AddTextFilter( Is( "CCSGRUPOID"), op, (String)dynConstraints[first+1], "CCSGrupoID", idx+2);
         AddNumberFilter( Is( "SVVEHISUCURSALID"), op, (long)dynConstraints[first+2], "SVvehiSucursalId", idx+4);
         AddTextFilter( Is( "SVVEHISUCURSAL"), op, (String)dynConstraints[first+3], "SVvehiSucursal", idx+7);
         AddTextFilter( Is( "SVRECORDID"), op, (String)dynConstraints[first+4], "SVRecordId", idx+9);
         AddNumberFilter( Is( "SVVEHIEMPRESAID"), op, (long)dynConstraints[first+5], "SVvehiEmpresaId", idx+11);
         AddNumberFilter( Is( "SVVEHICONDICIONID"), op, (long)dynConstraints[first+6], "SVvehiCondicionId", idx+14);
         AddTextFilter( Is( "SVVEHINUMERO_VIN"), op, (String)dynConstraints[first+7], "SVvehiNumero_VIN", idx+17);
         AddTextFilter( Is( "SVVEHICODIGO_INTERNO"), op, (String)dynConstraints[first+8], "SVvehiCodigo_Interno", idx+19);
         // The cast is to short, not long, because dynParam holds this value as a boxed short.
         // Unboxing it to another type would throw InvalidCastException.
         AddNumberFilter( Is( "SVVEHHOMOLOGADO"), op, (short)dynConstraints[first+9], "SvvehHomologado", idx+21);
         AddTextFilter( Is( "SVVEHIDOCUMENTO_COMPRA"), op, (String)dynConstraints[first+10], "SVvehiDocumento_Compra", idx+24);
         AddDateFilter( Is( "SVVEHIFECHA_DOCUMENTO"), op, (DateTime)dynConstraints[first+11], (DateTime)dynConstraints[first+12], "SVvehiFecha_Documento", idx+26);
         AddDateFilter( Is( "SVVEHIFECHA_INGRESO"), op, (DateTime)dynConstraints[first+13], (DateTime)dynConstraints[first+14], "SVvehiFecha_Ingreso", idx+31);
         AddDateFilter( Is( "SVVEHIFECHAPROCESO"), op, (DateTime)dynConstraints[first+15], (DateTime)dynConstraints[first+16], "SVvehiFechaProceso", idx+36);
         AddDateFilter( Is( "SVVEHCARGAFECHA"), op, (DateTime)dynConstraints[first+17], (DateTime)dynConstraints[first+18], "SVVehCargaFecha", idx+41);
         AddTextFilter( Is( "SVVEHCARGAHORA"), op, (String)dynConstraints[first+19], "SVvehCargaHora", idx+46);
      }

      /// <summary>
      /// Text attribute of a slot, values idx (operator 0, begins with) and idx+1 (operator 1,
      /// contains). The pattern value already ends with "%".
      /// </summary>
      private void AddTextFilter( bool selected ,
                                  short op ,
                                  String value ,
                                  String column ,
                                  int idx )
      {
         // A blank or empty value adds no condition, whatever the operator. For slot 1
         // SVvehiSucursal "Santiago", operator 0 adds (SVvehiSucursal like
         // :lV175Jsonstockvehiclewwds_6_svvehisucursal1) bound to "Santiago%". Operator 1 adds the
         // same with '%' || before the placeholder, matching the text anywhere. Other operators
         // add nothing.
         bool hasValue = selected && ! String.IsNullOrEmpty(StringUtil.RTrim( value));
         AddCondition( hasValue && ( op == 0 ), column + " like", idx);
         AddCondition( hasValue && ( op == 1 ), column + " like '%' ||", idx+1);
      }

      /// <summary>
      /// Number attribute of a slot, values idx to idx+2 (operators 0 to 2).
      /// </summary>
      private void AddNumberFilter( bool selected ,
                                    short op ,
                                    long value ,
                                    String column ,
                                    int idx )
      {
         // A zero value adds no condition, so a number filter cannot select 0.
         AddComparison( selected && ( value != 0 ), op, column, idx);
      }

      /// <summary>
      /// Date attribute of a slot, values idx to idx+2 (operators 0 to 2) and, for operator 3,
      /// the range idx+3 (from the value) and idx+4 (to the value-to).
      /// </summary>
      private void AddDateFilter( bool selected ,
                                  short op ,
                                  DateTime value ,
                                  DateTime valueTo ,
                                  String column ,
                                  int idx )
      {
         // For operator 3 no single comparison fires, since op is not 0 to 2. The range then uses
         // the value as lower bound and the value-to as upper bound, and either bound can be
         // present alone.
         AddComparison( selected && ( value != DateTime.MinValue ), op, column, idx);
         AddRangeFilter( column, selected && ( op == 3 ) && ( value != DateTime.MinValue ), selected && ( op == 3 ) && ( valueTo != DateTime.MinValue ), idx+3);
      }

      /// <summary>
      /// Values idx, idx+1 and idx+2 serve operators 0 (less than), 1 (equal) and 2 (greater than).
      /// </summary>
      private void AddComparison( bool hasValue ,
                                  short op ,
                                  String column ,
                                  int idx )
      {
         // At most one of the three fires, since op has one value; the other two positions are
         // marked omitted.
         AddCondition( hasValue && ( op == 0 ), column + " <", idx);
         AddCondition( hasValue && ( op == 1 ), column + " =", idx+1);
         AddCondition( hasValue && ( op == 2 ), column + " >", idx+2);
      }

      /// <summary>
      /// Text column filter: value idx is the pattern, idx+1 the selected value. A selected
      /// value wins over the pattern.
      /// </summary>
      private void AddSelOrLikeFilter( String column ,
                                       String selValue ,
                                       String value ,
                                       int idx )
      {
         // For tbCountry with _Sel "CL" the condition is tbCountry =
         // :AV239Jsonstockvehiclewwds_70_tftbcountry_sel, and the pattern at idx is marked omitted
         // even when it is filled. With a blank _Sel and a non-blank pattern text the condition is
         // tbCountry like :lV238Jsonstockvehiclewwds_69_tftbcountry.
         bool hasSel = ! String.IsNullOrEmpty(StringUtil.RTrim( selValue));
         AddCondition( ! hasSel && ! String.IsNullOrEmpty(StringUtil.RTrim( value)), column + " like", idx);
         AddCondition( hasSel, column + " =", idx+1);
      }

      /// <summary>
      /// Range: value idx is the lower bound, idx+1 the upper bound, both inclusive.
      /// </summary>
      private void AddRangeFilter( String column ,
                                   bool hasFrom ,
                                   bool hasTo ,
                                   int idx )
      {
         // The bounds are independent: only a from bound gives >=, only a to bound gives <=, and
         // both together give a closed range joined by and.
         AddCondition( hasFrom, column + " >=", idx);
         AddCondition( hasTo, column + " <=", idx+1);
      }

      /// <summary>
      /// Adds "(condition :name)" for execute() value idx when it applies; otherwise marks the
      /// value omitted.
      /// </summary>
      private void AddCondition( bool applies ,
                                 String condition ,
                                 int idx )
      {
         if ( applies )
         {
            // Conditions are joined with " and " in call order, each in parentheses, with ":" plus
            // the parameter name from prmP00A82[idx] as placeholder. The clause text comes only
            // from column names and operators written in this class, while filter values are bound
            // as parameters.
            sWhereString = sWhereString + ( String.IsNullOrEmpty(sWhereString) ? "" : " and ") + "(" + condition + " :" + prmP00A82[idx].Name + ")";
         }
         else
         {
            GXv_int1[idx] = 1;
         }
      }

      /// <summary>
      /// The provider asks here for the statement of cursor 0, passing the values registered with
      /// dynParam. The casts read fixed positions: 0 and 1 for slot 1's selector and operator, 22
      /// to 24 and 45 to 47 for the other slots' flag, selector and operator, 68 to 99 for column
      /// filters, and 116 and 117 for ordering. Slot values are read inside AddDynamicFilter; any
      /// other cursor falls back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00A82(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (bool)dynConstraints[22] , (String)dynConstraints[23] , (short)dynConstraints[24] , (bool)dynConstraints[45] , (String)dynConstraints[46] , (short)dynConstraints[47] , (String)dynConstraints[68] , (String)dynConstraints[69] , (String)dynConstraints[70] , (String)dynConstraints[71] , (long)dynConstraints[72] , (long)dynConstraints[73] , (String)dynConstraints[74] , (String)dynConstraints[75] , (String)dynConstraints[76] , (String)dynConstraints[77] , (long)dynConstraints[78] , (long)dynConstraints[79] , (long)dynConstraints[80] , (long)dynConstraints[81] , (String)dynConstraints[82] , (String)dynConstraints[83] , (String)dynConstraints[84] , (String)dynConstraints[85] , (short)dynConstraints[86] , (short)dynConstraints[87] , (String)dynConstraints[88] , (String)dynConstraints[89] , (DateTime)dynConstraints[90] , (DateTime)dynConstraints[91] , (DateTime)dynConstraints[92] , (DateTime)dynConstraints[93] , (DateTime)dynConstraints[94] , (DateTime)dynConstraints[95] , (DateTime)dynConstraints[96] , (DateTime)dynConstraints[97] , (String)dynConstraints[98] , (String)dynConstraints[99] , (short)dynConstraints[116] , (bool)dynConstraints[117] , dynConstraints );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Declares the single cursor P00A82 with the prmP00A82 parameter list. The statement is
      /// named "scmdbuf", the name of the local that conditional_P00A82 builds it in.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
             new ForEachCursor("P00A82", "scmdbuf", prmP00A82)
         };
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize(), following the SELECT
      /// column order, with most values followed by their wasNull flag. SVRecordId,
      /// SVvehiSucursalId, CCSGrupoID and tbCountry (columns 12, 14, 15, 16) have no flag, so
      /// buffers 22 and 25 to 27 hold values only. Fixed-length text is read with getString and its
      /// width (8, 30, 20, 3), variable text with getVarchar.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((String[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((String[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((String[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((long[]) buf[18])[0] = rslt.getLong(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((long[]) buf[20])[0] = rslt.getLong(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((String[]) buf[22])[0] = rslt.getString(12, 30);
                  ((String[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((long[]) buf[25])[0] = rslt.getLong(14);
                  ((String[]) buf[26])[0] = rslt.getString(15, 20);
                  ((String[]) buf[27])[0] = rslt.getString(16, 3);
                  ((String[]) buf[28])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((String[]) buf[30])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((String[]) buf[32])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[33])[0] = rslt.wasNull(19);
                  ((bool[]) buf[34])[0] = rslt.getBool(20);
                  ((bool[]) buf[35])[0] = rslt.wasNull(20);
                  ((String[]) buf[36])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[37])[0] = rslt.wasNull(21);
                  ((String[]) buf[38])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[39])[0] = rslt.wasNull(22);
                  ((String[]) buf[40])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[41])[0] = rslt.wasNull(23);
                  ((String[]) buf[42])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[43])[0] = rslt.wasNull(24);
                  ((String[]) buf[44])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[45])[0] = rslt.wasNull(25);
                  ((String[]) buf[46])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[47])[0] = rslt.wasNull(26);
                  ((short[]) buf[48])[0] = rslt.getShort(27);
                  ((bool[]) buf[49])[0] = rslt.wasNull(27);
                  ((long[]) buf[50])[0] = rslt.getLong(28);
                  ((bool[]) buf[51])[0] = rslt.wasNull(28);
                  ((String[]) buf[52])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[53])[0] = rslt.wasNull(29);
                  ((long[]) buf[54])[0] = rslt.getLong(30);
                  ((bool[]) buf[55])[0] = rslt.wasNull(30);
                  ((long[]) buf[56])[0] = rslt.getLong(31);
                  ((bool[]) buf[57])[0] = rslt.wasNull(31);
                  ((String[]) buf[58])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[59])[0] = rslt.wasNull(32);
                  return;
         }
      }

   }

}
