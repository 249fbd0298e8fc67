/*
 * Bridges a SIMPL+ program to a TelneDor.ModuleBase connection that supervises four channels, each
 * reporting a Z_MONITOR value, an ALARM_PROTECT state and an ALARM_FAULT state.
 * LogosSplusInitialize creates the signals and LogosSimplSharpInitialize creates MODULE.
 * FunctionMain then runs INIT, which registers the module, attaches FMODULERECEIVEDEVENT and
 * subscribes to all three parameters on indices 1 to 4. Replies arrive through that handler and
 * drive the analog and digital feedback arrays. Any error text goes to ERROR$ and is cleared by
 * the next DATA reply. A push on GET_ALARMS sends GET requests for every parameter and index, and
 * the answers return by the same handler path.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_ECLER_TP_NET_SUPERVISOR_V1_0
{
    public class UserModuleClass_ECLER_TP_NET_SUPERVISOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Declares no fields, so assigning it to NVRAM persists nothing between runs.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
            public class SplusNVRAM : SplusStructureBase
            {
            
                public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
                
                
                
                
                
            
            
            
            
            }
            
            /// <summary>
            /// Created in LogosSplusInitialize and then handed to the base class's NVRAM property.
            /// </summary>
            public SplusNVRAM _SplusNVRAM = null;
            
            /// <summary>
            /// Thin wrappers that turn the platform's bool results into 1 or 0, the integer truth
            /// values SIMPL+ code expects.
            /// </summary>
            public class __CEvent__ : CEvent
            {
                public __CEvent__() {}
                public void Close() { base.Close(); }
                public int Reset() { return base.Reset() ? 1 : 0; } 
                public int Set() { return base.Set() ? 1 : 0; }
                public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
            }
            public class __CMutex__ : CMutex
            {
                public __CMutex__() {}
                public void Close() { base.Close(); }
                public void ReleaseMutex() { base.ReleaseMutex(); }
                public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
            }
             /// <summary>
             /// Returns 1 for a null reference and 0 otherwise, matching SIMPL+ integer truth
             /// values.
             /// </summary>
             public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
            //Constants
            const uint GET_ALARMS__DigitalInput__ = 0;
            const uint INITIALIZED_FB__DigitalOutput__ = 0;
            /// <summary>
            /// ALARM_PROTECT_FB takes digital output joins 1 to 4 and ALARM_FAULT_FB takes joins 5
            /// to 8, because each array adds its loop offset 0 to 3 to this base.
            /// </summary>
            const uint ALARM_PROTECT_FB__DigitalOutput__ = 1;
            const uint ALARM_FAULT_FB__DigitalOutput__ = 5;
            /// <summary>
            /// ERROR$ and Z_MONITOR_FB share the analog/serial output numbering: ERROR$ is 0 and
            /// the four Z_MONITOR outputs are 1 to 4.
            /// </summary>
            const uint ERROR__DOLLAR____AnalogSerialOutput__ = 0;
            const uint Z_MONITOR_FB__AnalogSerialOutput__ = 1;
            /// <summary>
            /// Parameter slot 10 carries the core name that INIT passes to RegisterModule.
            /// </summary>
            const uint CORENAME__Parameter__ = 10;
            
            //Inputs and Outputs
            DigitalInput GET_ALARMS;
            
            DigitalOutput INITIALIZED_FB;
            /// <summary>
            /// InOutArray is indexed from 1, so valid channel indices here are 1 to 4.
            /// </summary>
            InOutArray<DigitalOutput> ALARM_PROTECT_FB;
            InOutArray<DigitalOutput> ALARM_FAULT_FB;
            StringOutput ERROR__DOLLAR__;
            InOutArray<AnalogOutput> Z_MONITOR_FB;
            StringParameter CORENAME;
            
            
            //Global Variables
            TelneDor.ModuleBase MODULE = null;
            /// <summary>
            /// Name under which INIT registers this instance; it falls back to "Supervisor" when
            /// the symbol has no reference name.
            /// </summary>
            CrestronString NAMEMODULE;
            /// <summary>
            /// Keeps the last text written to ERROR$, so CLEARERROR can compare against it.
            /// </summary>
            CrestronString _ERROR__DOLLAR__;
            
            
            
            /// <summary>
            /// Blanks ERROR$, but only when an error is currently shown.
            /// </summary>
            void CLEARERROR (  SplusExecutionContext __context__ ) 
                { 
                
                __context__.SourceCodeLine = 194;
                // Skipping the update when already empty avoids re-driving ERROR$ with an empty
                // string on every DATA reply.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _ERROR__DOLLAR__ != "" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 196;
                    _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 197;
                    ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                    } 
                
                    
                }
                
            /// <summary>
            /// Stores MSG in the mirror first and then copies it to ERROR$, so the two always hold
            /// the same text.
            /// </summary>
            void UPDATEERROR ( SplusExecutionContext __context__, CrestronString MSG ) 
                { 
                __context__.SourceCodeLine = 204;
                _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
                __context__.SourceCodeLine = 205;
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                
                }
                
            /// <summary>
            /// Runs on a callback from the module's own thread for each reply. ARGS.Type chooses
            /// between the error path and the data path. On the data path, Param1 names the
            /// parameter, Param2 the channel index and Param3 the value. Replies of any other Type
            /// are ignored.
            /// </summary>
            public void FMODULERECEIVEDEVENT ( Object __sender__, TelneDor.CommandEventArgs ARGS ) 
                { 
                TelneDor.ModuleBase COLLEG = (TelneDor.ModuleBase)__sender__;
                ushort nIndex = 0;
                ushort nValue = 0;
                CrestronString TMP;
                TMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
                try
                {
                    // Sets up a SIMPL+ execution context for this non-SIMPL+ thread;
                    // ObjectFinallyHandler in the finally block pairs with it.
                    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                    
                    
                    __context__.SourceCodeLine = 216;
                    // Formats the text as "Param2 (Param1)": with Param1 "E1" and Param2
                    // "timeout", ERROR$ shows "timeout (E1)". The text stays until a DATA reply
                    // clears it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Type == "ERROR" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 218;
                        MakeString ( TMP , "{0} ({1})", ARGS.Param2 , ARGS.Param1 ) ; 
                        __context__.SourceCodeLine = 219;
                        UPDATEERROR (  __context__ , TMP) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 221;
                        // Any DATA reply means communication works, so the error is cleared before
                        // the parameter name is even checked.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Type == "DATA" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 223;
                            CLEARERROR (  __context__  ) ; 
                            __context__.SourceCodeLine = 224;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param1 == "Z_MONITOR" ))  ) ) 
                                {
                                __context__.SourceCodeLine = 226;
                                // Atoi yields 0 when Param2 holds no digits, and the index test
                                // below then drops the reply.
                                nIndex = (ushort)( Functions.Atoi( (CrestronString)ARGS.Param2 ) ) ; 
                                __context__.SourceCodeLine = 227;
                                nValue = (ushort)( Functions.Atoi( (CrestronString)ARGS.Param3 ) ) ; 
                                __context__.SourceCodeLine = 228;
                                // Index 0 is skipped because the 1-based output arrays have no
                                // element 0.
                                if ( Functions.TestForTrue  ( ( nIndex)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 230;
                                    // Example: Param2 "3" and Param3 "120" set Z_MONITOR_FB[3],
                                    // which is analog output 3, to 120.
                                    Z_MONITOR_FB[ nIndex ]. Value = (ushort) ( nValue ) ; 
                                    }
                                
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 233;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param1 == "ALARM_PROTECT" ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 235;
                                    nIndex = (ushort)( Functions.Atoi( (CrestronString)ARGS.Param2 ) ) ; 
                                    __context__.SourceCodeLine = 236;
                                    if ( Functions.TestForTrue  ( ( nIndex)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 238;
                                        // Only the exact strings "OFF" and "ON" change the output;
                                        // any other Param3 leaves the previous state in place.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param3 == "OFF" ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 240;
                                            ALARM_PROTECT_FB[ nIndex ]. Value = (ushort) ( 0 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 242;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param3 == "ON" ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 244;
                                                ALARM_PROTECT_FB[ nIndex ]. Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 248;
                                    // Same decoding as ALARM_PROTECT: for example, index "2" with
                                    // "ON" drives ALARM_FAULT_FB[2], which is digital output join
                                    // 6.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param1 == "ALARM_FAULT" ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 250;
                                        nIndex = (ushort)( Functions.Atoi( (CrestronString)ARGS.Param2 ) ) ; 
                                        __context__.SourceCodeLine = 251;
                                        if ( Functions.TestForTrue  ( ( nIndex)  ) ) 
                                            {
                                            __context__.SourceCodeLine = 253;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param3 == "OFF" ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 255;
                                                ALARM_FAULT_FB[ nIndex ]. Value = (ushort) ( 0 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 257;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param3 == "ON" ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 259;
                                                    ALARM_FAULT_FB[ nIndex ]. Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    
                }
                finally { ObjectFinallyHandler(); }
                
                }
                
            /// <summary>
            /// Polls the device on a rising edge of GET_ALARMS; the values it returns come back
            /// through FMODULERECEIVEDEVENT, not here.
            /// </summary>
            object GET_ALARMS_OnPush_0 ( Object __EventInfo__ )
            
                { 
                SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    
                    
                        // A single Command object is refilled by Create before each SendCommand,
                        // so every send carries only the fields set just before it.
                        TelneDor.Command CurrentCommand = new TelneDor.Command();
                        ushort i = 0;
                        
                        __context__.SourceCodeLine = 297;
                        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                        ushort __FN_FOREND_VAL__1 = (ushort) ( 4 ) ;
                        int __FN_FORSTEP_VAL__1 = (int)  ( 1 ) ;
                        // The generated loop tests the step sign; with a step of +1 it runs i = 1,
                        // 2, 3, 4 and stops once i reaches 5.
                        for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                            { 
                            __context__.SourceCodeLine = 299;
                            // Each request names the parameter and passes the index as text, e.g.
                            // i = 2 gives "2"; the order is Z_MONITOR, ALARM_PROTECT, then
                            // ALARM_FAULT for each index.
                            CurrentCommand .Create ( "GET", "Z_MONITOR", Functions.ItoA( (int)( i ) ).ToString() , "", "", (ushort) ( 0 ) , (ushort) ( 200 ) , (ushort) ( 0 ) ) ; 
                            __context__.SourceCodeLine = 300;
                            MODULE .SendCommand( CurrentCommand) ; 
                            __context__.SourceCodeLine = 301;
                            CurrentCommand .Create ( "GET", "ALARM_PROTECT", Functions.ItoA( (int)( i ) ).ToString() , "", "", (ushort) ( 0 ) , (ushort) ( 200 ) , (ushort) ( 0 ) ) ; 
                            __context__.SourceCodeLine = 302;
                            MODULE .SendCommand( CurrentCommand) ; 
                            __context__.SourceCodeLine = 303;
                            CurrentCommand .Create ( "GET", "ALARM_FAULT", Functions.ItoA( (int)( i ) ).ToString() , "", "", (ushort) ( 0 ) , (ushort) ( 200 ) , (ushort) ( 0 ) ) ; 
                            __context__.SourceCodeLine = 304;
                            MODULE .SendCommand( CurrentCommand) ; 
                            __context__.SourceCodeLine = 297;
                            } 
                        
                    
                    
                }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
                return this;
                
            }
            
        /// <summary>
        /// Uses MODULE, so it needs LogosSimplSharpInitialize to have run first. Registration,
        /// handler attachment and subscriptions happen in that order, so the handler is in place
        /// before any subscribed data is requested.
        /// </summary>
        void INIT ( SplusExecutionContext __context__ ) 
            { 
            ushort i = 0;
            
            
            __context__.SourceCodeLine = 269;
            // Takes the name this instance is given in the SIMPL program, so several instances can
            // register under distinct names.
            NAMEMODULE  .UpdateValue ( GetSymbolReferenceName ( )  ) ; 
            __context__.SourceCodeLine = 270;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NAMEMODULE == "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 271;
                NAMEMODULE  .UpdateValue ( "Supervisor"  ) ; 
                } 
            
            __context__.SourceCodeLine = 272;
            // The value RegisterModule returns drives INITIALIZED_FB directly, and the steps that
            // follow run whatever that value is.
            INITIALIZED_FB. Value = (ushort) ( MODULE . RegisterModule ( NAMEMODULE.ToString() , CORENAME.ToString() ) ) ; 
            __context__.SourceCodeLine = 273;
                try
                {
                    // g_criticalSection is static, so attaching the handler is serialized across
                    // every instance of this class.
                    g_criticalSection.Enter();
                    MODULE.ModuleReceived  += FMODULERECEIVEDEVENT;
                   
                }
                finally 
                {
                    g_criticalSection.Leave();
                }
                
            
            __context__.SourceCodeLine = 276;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 4 ) ;
            int __FN_FORSTEP_VAL__1 = (int)  ( 1 ) ;
            // Subscribes the same 12 parameter/index pairs that GET_ALARMS polls, i.e. three
            // parameters for indices 1 to 4.
            for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                { 
                __context__.SourceCodeLine = 278;
                MODULE.SubscribeCommand( "Z_MONITOR" , Functions.ItoA( (int)( i ) ).ToString() , "" , "") ; 
                __context__.SourceCodeLine = 279;
                MODULE.SubscribeCommand( "ALARM_PROTECT" , Functions.ItoA( (int)( i ) ).ToString() , "" , "") ; 
                __context__.SourceCodeLine = 280;
                MODULE.SubscribeCommand( "ALARM_FAULT" , Functions.ItoA( (int)( i ) ).ToString() , "" , "") ; 
                __context__.SourceCodeLine = 276;
                } 
            
            
            }
            
        /// <summary>
        /// Waits for the platform to finish initialization, pauses briefly and then runs INIT once;
        /// any exception is passed to ObjectCatchHandler.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                
                    
                    __context__.SourceCodeLine = 322;
                    WaitForInitializationComplete ( ) ; 
                    
                    __context__.SourceCodeLine = 328;
                    // SIMPL+ Delay counts in hundredths of a second, so INIT starts about 150 ms
                    // after initialization completes.
                    Functions.Delay (  (int) ( 15 ) ) ; 
                    __context__.SourceCodeLine = 329;
                    INIT (  __context__  ) ; 
                    
                    
                }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(); }
                return __obj__;
                
            }
            
        /// <summary>
        /// Builds each SIMPL+ signal and registers it under its join constant, then attaches the
        /// GET_ALARMS push handler.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            // Both strings hold at most 255 ASCII characters.
            NAMEMODULE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            _ERROR__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            GET_ALARMS = new Crestron.Logos.SplusObjects.DigitalInput( GET_ALARMS__DigitalInput__, this );
            m_DigitalInputList.Add( GET_ALARMS__DigitalInput__, GET_ALARMS );
            
            INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
            
            ALARM_PROTECT_FB = new InOutArray<DigitalOutput>( 4, this );
            // Array element i+1 gets join base+i, which maps channel 1 to the base join and
            // channel 4 to base+3.
            for( uint i = 0; i < 4; i++ )
            {
                ALARM_PROTECT_FB[i+1] = new DigitalOutput( ALARM_PROTECT_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ALARM_PROTECT_FB__DigitalOutput__ + i, ALARM_PROTECT_FB[i+1] );
            }
            
            ALARM_FAULT_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                ALARM_FAULT_FB[i+1] = new DigitalOutput( ALARM_FAULT_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ALARM_FAULT_FB__DigitalOutput__ + i, ALARM_FAULT_FB[i+1] );
            }
            
            Z_MONITOR_FB = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                Z_MONITOR_FB[i+1] = new AnalogOutput( Z_MONITOR_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( Z_MONITOR_FB__AnalogSerialOutput__ + i, Z_MONITOR_FB[i+1] );
            }
            
            ERROR__DOLLAR__ = new StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
            
            CORENAME = new StringParameter( CORENAME__Parameter__, this );
            m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
            
            
            // Only the rising edge is handled; releasing GET_ALARMS does nothing.
            GET_ALARMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_ALARMS_OnPush_0, false ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Hands the empty structure to the base class, so no values are kept in nonvolatile
            // memory.
            NVRAM = _SplusNVRAM;
        }
        
       /// <summary>
       /// Creates the ModuleBase instance that INIT, the GET_ALARMS handler and the reply callback
       /// all use; MODULE is null until this runs.
       /// </summary>
       public override void LogosSimplSharpInitialize()
        {
            MODULE = new TelneDor.ModuleBase();
            
            
        }
        
        public UserModuleClass_ECLER_TP_NET_SUPERVISOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Shared across every instance of this class rather than held per instance.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
    }
    
}
