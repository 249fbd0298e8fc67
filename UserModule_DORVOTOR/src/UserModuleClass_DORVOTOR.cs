/*
 * Connects SIMPL+ signals to one volume object on a core through a TelneDor.ModuleBase. Button
 * pushes and the analog VOLUME input become SET, INC, DEC and GET commands, and responses raised
 * through ModuleReceived drive the volume and mute feedback and the error string.
 * LogosSplusInitialize builds the buffers, signals and handlers, LogosSimplSharpInitialize creates
 * MODULE, and FunctionMain waits for initialization, pauses, then calls INIT, which registers the
 * module, derives the mute object name and subscribes to both names. MODULE, CMDMUTE, NAMEMODULE,
 * _LASTVOLUME and the internal error text are shared between the push handlers and the response
 * handler; CMDMUTE stays empty until INIT fills it.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DORVOTOR
{
    using Object = System.Object;
    using String = Crestron.Logos.SplusObjects.CrestronString;

    using DigitalOutput = Crestron.Logos.SplusObjects.DigitalOutput;
    using StringOutput = Crestron.Logos.SplusObjects.StringOutput;
    using AnalogOutput = Crestron.Logos.SplusObjects.AnalogOutput;
    using StringParameter = Crestron.Logos.SplusObjects.StringParameter;
    using UShortParameter = Crestron.Logos.SplusObjects.UShortParameter;

    /// <summary>
    /// SIMPL+ user module for a single volume object. Inputs and outputs are addressed by the index
    /// constants below, and every command goes out through MODULE.
    /// </summary>
    public class UserModuleClass_DORVOTOR : SplusObject
    {
        #region Signals

        /// <summary>
        /// Signal indices passed to the signal constructors and to the base class lists. Each list
        /// (digital inputs, digital outputs, analog inputs, analog outputs, string outputs) is
        /// numbered separately, so the same index such as 0 appears in several groups without
        /// clashing.
        /// </summary>
        const uint MUTE_ON__DigitalInput__ = 0;
        const uint MUTE_OFF__DigitalInput__ = 1;
        const uint MUTE_TOGGLE__DigitalInput__ = 2;
        const uint INC_VOL__DigitalInput__ = 3;
        const uint DEC_VOL__DigitalInput__ = 4;
        const uint GET_STATUS__DigitalInput__ = 5;
        const uint VOLUME__AnalogSerialInput__ = 0;
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint MUTE_ON_FB__DigitalOutput__ = 1;
        const uint MUTE_OFF_FB__DigitalOutput__ = 2;
        const uint VOLUME_FB__AnalogSerialOutput__ = 0;
        const uint ERROR__DOLLAR____AnalogSerialOutput__ = 1;
        /// <summary>
        /// Parameter indices share a single parameter list and run 10 to 12, so they differ from
        /// each other but not from the signal indices.
        /// </summary>
        const uint CORENAME__Parameter__ = 10;
        const uint VOLUMEOBJECT__Parameter__ = 11;
        const uint STEPINCDEC__Parameter__ = 12;

        DigitalInput MUTE_ON;
        DigitalInput MUTE_OFF;
        DigitalInput MUTE_TOGGLE;
        DigitalInput INC_VOL;
        DigitalInput DEC_VOL;
        DigitalInput GET_STATUS;
        AnalogInput VOLUME;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput MUTE_ON_FB;
        DigitalOutput MUTE_OFF_FB;
        AnalogOutput VOLUME_FB;
        StringOutput ERROR__DOLLAR__;
        /// <summary>
        /// CORENAME is passed to RegisterModule together with NAMEMODULE. VOLUMEOBJECT names the
        /// controlled object and is matched against incoming response parameters.
        /// </summary>
        StringParameter CORENAME;
        StringParameter VOLUMEOBJECT;
        /// <summary>
        /// STEPINCDEC is the step sent with INC and DEC, and is only accepted when it is between 1
        /// and 100.
        /// </summary>
        UShortParameter STEPINCDEC;

        /// <summary>
        /// Created in LogosSimplSharpInitialize and registered in INIT. Every command is sent
        /// through it, and its ModuleReceived event feeds FMODULERECEIVEDEVENT.
        /// </summary>
        TelneDor.ModuleBase MODULE;
        /// <summary>
        /// Last volume written to VOLUME_FB, used to skip writes that repeat the current value. For
        /// example, a reported level of 35 while this holds 35 leaves the output untouched.
        /// FunctionMain resets it to 0.
        /// </summary>
        ushort _LASTVOLUME = 0;
        /// <summary>
        /// Name given to RegisterModule: the symbol reference name if there is one, otherwise
        /// "Volume " plus VOLUMEOBJECT.
        /// </summary>
        String NAMEMODULE;
        /// <summary>
        /// Internal copy of the error text. CLEARERROR tests it for emptiness so ERROR__DOLLAR__ is
        /// only rewritten when there was text to clear.
        /// </summary>
        String _ERROR__DOLLAR__;
        /// <summary>
        /// Mute object name used in SET and GET commands and matched against responses. INIT sets
        /// it to "PLAYER_MUTE" for PLAYER_VOLUME, and otherwise builds it from VOLUMEOBJECT through
        /// REPLACELEVEL with "MUTE".
        /// </summary>
        String CMDMUTE;

        SplusNVRAM _SplusNVRAM = null;

        #endregion

        #region FunctionMain

        /// <summary>
        /// Startup sequence: it resets the volume cache and waits for initialization to complete.
        /// It then delays before INIT registers and subscribes. Any exception is routed to
        /// ObjectCatchHandler, so a failed INIT does not escape this method.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 544;
                // Starts at 0, so the first reported level that is not 0 always reaches VOLUME_FB.
                // A first report of exactly 0 is treated as unchanged.
                _LASTVOLUME = (ushort)(0);
                __context__.SourceCodeLine = 546;
                WaitForInitializationComplete();
                __context__.SourceCodeLine = 552;
                // SIMPL+ Delay counts in hundredths of a second, so this pauses for 0.15 s before
                // registration.
                Functions.Delay((ushort)(15));
                __context__.SourceCodeLine = 553;
                // INIT runs only here. Until it completes, CMDMUTE is empty and nothing is
                // subscribed on MODULE.
                INIT(  __context__  );
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
        }


        #endregion

        #region Class Declaration

        /// <summary>
        /// Nonvolatile storage structure with no members. It is created and assigned to NVRAM in
        /// LogosSplusInitialize.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }

        /// <summary>
        /// Wraps CEvent so Reset, Set and Wait return 1 or 0 in place of bool, matching SIMPL+
        /// integer truth values.
        /// </summary>
        public class __CEvent__ : CEvent
        { 
            /// <summary>
            /// Private parameterless constructor required to handle the case where definition of
            /// user class inherits from a CEvent.
            /// </summary>
            public __CEvent__()
            {
            }
            public void Close () { base.Close (); }
            public int Reset () { return base.Reset () ? 1 : 0; }
            public int Set () { return base.Set () ? 1 : 0; }
            public int Wait (int timeOutInMs) { return base.Wait (timeOutInMs) ? 1 : 0; }
        } // End __CEvent__

        /// <summary>
        /// Wraps CMutex so WaitForMutex returns 1 or 0 in place of bool.
        /// </summary>
        public class __CMutex__ : CMutex
        { 
            /// <summary>
            /// Private parameterless constructor required to handle the case where definition of
            /// user class inherits from a CMutex.
            /// </summary>
            public __CMutex__()
            {
            }
            public void Close () { base.Close (); }
            public void ReleaseMutex () { base.ReleaseMutex (); }
            public int WaitForMutex () { return base.WaitForMutex () ? 1 : 0; }
        } // End __CMutex__

        #endregion

        #region Event Handlers

        /// <summary>
        /// Polls the current state by sending two GET commands, first for the volume object and
        /// then for the mute object. The replies arrive later through FMODULERECEIVEDEVENT.
        /// </summary>
        private object GET_STATUS_OnPush_0(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                // A single Command instance serves both requests. CreateWithData rebuilds it
                // before the second send with the mute name.
                TelneDor.Command _sCMD = new TelneDor.Command();;
                __context__.SourceCodeLine = 493;
                _sCMD . CreateWithData ( "GET", VOLUMEOBJECT.ToString(), (ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 494;
                MODULE . SendCommand ( _sCMD ) ; 
                __context__.SourceCodeLine = 495;
                // CMDMUTE is filled by INIT, so a push before INIT completes sends an empty object
                // name here.
                _sCMD . CreateWithData ( "GET", CMDMUTE.ToString(), (ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 496;
                MODULE . SendCommand ( _sCMD ) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Requests mute on. SETMUTE maps 1 to "YES".
        /// </summary>
        private object MUTE_ON_OnPush_1(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 504;
                SETMUTE (  __context__ , (ushort)( 1 )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Requests mute off. SETMUTE maps 0 to "NO".
        /// </summary>
        private object MUTE_OFF_OnPush_2(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 509;
                SETMUTE (  __context__ , (ushort)( 0 )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Requests a mute toggle. SETMUTE maps 2 to "TOGGLE". The resulting state arrives through
        /// the mute response, not from here.
        /// </summary>
        private object MUTE_TOGGLE_OnPush_3(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 514;
                SETMUTE (  __context__ , (ushort)( 2 )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Passes the raw analog value on every change. SETVOLUME rejects anything above 100, so a
        /// full-scale analog value of 65535 produces an error instead of a command.
        /// </summary>
        private object VOLUME_OnChange_4(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 518;
                SETVOLUME (  __context__ , (ushort)( VOLUME  .UshortValue )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Uses the STEPINCDEC parameter as the step each time INC_VOL is pushed. SETINC enforces
        /// the range 1 to 100.
        /// </summary>
        private object INC_VOL_OnPush_5(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 523;
                SETINC (  __context__ , (ushort)( STEPINCDEC  .Value )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Uses the STEPINCDEC parameter as the step each time DEC_VOL is pushed. SETDEC enforces
        /// the same range of 1 to 100.
        /// </summary>
        private object DEC_VOL_OnPush_6(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 529;
                SETDEC (  __context__ , (ushort)( STEPINCDEC  .Value )) ; 
                
            }
                
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        #endregion

        #region Functions

        /// <summary>
        /// Fallback module name used when the symbol has no reference name. For example,
        /// VOLUMEOBJECT "MAIN" gives "Volume MAIN".
        /// </summary>
        private void GENERATENAMEMODULE (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 275;
            NAMEMODULE  .UpdateValue ( "Volume " + VOLUMEOBJECT  ) ; 
            
            }
            
        /// <summary>
        /// Registers the module and subscribes to it. It runs once from FunctionMain, after
        /// initialization and the delay.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 464;
            NAMEMODULE  .UpdateValue ( GetSymbolReferenceName ( )  ) ; 
            __context__.SourceCodeLine = 465;
            // An empty reference name falls back to the generated name, so RegisterModule always
            // receives text derived from either the symbol or VOLUMEOBJECT.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( NAMEMODULE == "" ) ) )
                {
                __context__.SourceCodeLine = 466;
                GENERATENAMEMODULE (  __context__  ) ; 
                }
            
            __context__.SourceCodeLine = 468;
            // The RegisterModule result, cast to ushort, is published as INITIALIZED_FB. It is
            // written once here and never changed afterward.
            INITIALIZED_FB  .Value = (ushort) ( MODULE.RegisterModule( NAMEMODULE.ToString() , CORENAME.ToString() ) ) ; 
            __context__.SourceCodeLine = 469;
            // g_criticalSection is static, so every instance of this module in the program
            // serializes its event subscription through the same lock.
            try { g_criticalSection.Enter();
            MODULE . ModuleReceived += new EventHandler<TelneDor.CommandEventArgs> ( FMODULERECEIVEDEVENT ) ; } 
            finally { g_criticalSection.Leave(); } 
            
            __context__.SourceCodeLine = 471;
            // PLAYER_VOLUME is the only name mapped to a fixed mute name. All other names go
            // through the "LEVEL" replacement.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( VOLUMEOBJECT == "PLAYER_VOLUME" ) ) )
                {
                __context__.SourceCodeLine = 472;
                CMDMUTE  .UpdateValue ( "PLAYER_MUTE"  ) ; 
                }
            
            else {
                __context__.SourceCodeLine = 474;
                CMDMUTE  .UpdateValue ( REPLACELEVEL (  __context__ , VOLUMEOBJECT , "MUTE")  ) ; 
                }
            
            __context__.SourceCodeLine = 476;
            // The subscriptions come after CMDMUTE is set, because the second one sends that name.
            MODULE . SubscribeCommandWithData ( VOLUMEOBJECT.ToString() ) ; 
            __context__.SourceCodeLine = 477;
            MODULE . SubscribeCommandWithData ( CMDMUTE.ToString() ) ; 
            
            }
            
        /// <summary>
        /// Sends a mute SET, where VALUE 0, 1 and 2 mean off, on and toggle. Feedback is not
        /// changed here; it follows the reply handled in FMODULERECEIVEDEVENT.
        /// </summary>
        private void SETMUTE (  SplusExecutionContext __context__, ushort VALUE ) 
            { 
            TelneDor.Command _sCMD;
            
            String _sCMDDATA;
            _sCMD  = new TelneDor.Command();
            _sCMDDATA  = new String( CrestronStringEncoding.eEncodingASCII, 80, this );
            
            String _sTEMPMUTE;
            _sTEMPMUTE  = new String( CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 336;
            // Any value above 2 formats a message into the internal error text and returns without
            // sending a command.
            if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt (VALUE > 2) ) || Functions.TestForTrue ( Functions.BoolToInt (VALUE < 0) )) ) )
                {
                __context__.SourceCodeLine = 338;
                MakeString ( _ERROR__DOLLAR__ , "{0}: value {1:d} out of range [0-2]", (Object) NAMEMODULE, (object)VALUE ) ; 
                __context__.SourceCodeLine = 339;
                return ; 
                }
            
            __context__.SourceCodeLine = 342;
            // Maps 0 to "NO", 1 to "YES" and 2 to "TOGGLE". The range check above guarantees that
            // one of the three branches matches.
            if ( Functions.TestForTrue ( Functions.BoolToInt( VALUE == 0 ) ) )
                _sTEMPMUTE  .UpdateValue ( "NO"  ) ; 
                
            else 
                {__context__.SourceCodeLine = 343;
                if ( Functions.TestForTrue ( Functions.BoolToInt( VALUE == 1 ) ) )
                    _sTEMPMUTE  .UpdateValue ( "YES"  ) ; 
                    
                else 
                    {__context__.SourceCodeLine = 344;
                    if ( Functions.TestForTrue ( Functions.BoolToInt( VALUE == 2 ) ) )
                        _sTEMPMUTE  .UpdateValue ( "TOGGLE"  ) ;}}
                        
                        
            __context__.SourceCodeLine = 346;
            // Builds the data as the mute name, a space and the keyword. For example, CMDMUTE
            // "ZONE1_MUTE" with VALUE 1 gives "ZONE1_MUTE YES".
            _sCMDDATA  .UpdateValue ( CMDMUTE + " " + _sTEMPMUTE  ) ; 
            __context__.SourceCodeLine = 347;
            _sCMD . CreateWithData ( "SET", _sCMDDATA.ToString(), (ushort)1, (ushort)0, (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 348;
            MODULE . SendCommand ( _sCMD ) ; 
            
            }
            
        /// <summary>
        /// Sends a relative volume step upward. The new level is not computed locally; VOLUME_FB
        /// changes only when the core reports it.
        /// </summary>
        private void SETINC (  SplusExecutionContext __context__, ushort VALUE ) 
            { 
            TelneDor.Command _sCMD;
            
            String _sCMDDATA;
            _sCMD  = new TelneDor.Command();
            _sCMDDATA  = new String( CrestronStringEncoding.eEncodingASCII, 80, this );
            
            
            __context__.SourceCodeLine = 358;
            // Steps outside 1 to 100 are rejected and published on ERROR__DOLLAR__. For example,
            // STEPINCDEC left at 0 gives "<name>: inc value 0 out of range [1-100]".
            if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt (VALUE > 100) ) || Functions.TestForTrue ( Functions.BoolToInt (VALUE < 1) )) ) )
                {
                __context__.SourceCodeLine = 360;
                MakeString ( _ERROR__DOLLAR__ , "{0}: inc value {1:d} out of range [1-100]", (Object) NAMEMODULE, (object)VALUE ) ; 
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 361;
                return ; 
                }
            
            __context__.SourceCodeLine = 365;
            // For example, VOLUMEOBJECT "MAIN" with a step of 5 builds "MAIN 5", which is sent
            // with the "INC" command.
            _sCMDDATA  .UpdateValue ( VOLUMEOBJECT + " " + Functions.ItoA (  (int) ( VALUE ) )  ) ; 
            __context__.SourceCodeLine = 366;
            _sCMD . CreateWithData ( "INC", _sCMDDATA.ToString(), (ushort)1, (ushort)0, (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 367;
            MODULE . SendCommand ( _sCMD ) ; 
            
            }
            
        /// <summary>
        /// Mirrors SETINC but sends "DEC". It uses the same 1 to 100 range and the same error path.
        /// </summary>
        private void SETDEC (  SplusExecutionContext __context__, ushort VALUE ) 
            { 
            TelneDor.Command _sCMD;
            
            String _sCMDDATA;
            _sCMD  = new TelneDor.Command();
            _sCMDDATA  = new String( CrestronStringEncoding.eEncodingASCII, 80, this );
            
            
            __context__.SourceCodeLine = 377;
            if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt (VALUE > 100) ) || Functions.TestForTrue ( Functions.BoolToInt (VALUE < 1) )) ) )
                {
                __context__.SourceCodeLine = 379;
                MakeString ( _ERROR__DOLLAR__ , "{0}: dec value {1:d} out of range [1-100]", (Object) NAMEMODULE, (object)VALUE ) ; 
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 380;
                return ; 
                }
            
            __context__.SourceCodeLine = 384;
            // For example, VOLUMEOBJECT "MAIN" with a step of 3 builds "MAIN 3", which is sent
            // with the "DEC" command.
            _sCMDDATA  .UpdateValue ( VOLUMEOBJECT + " " + Functions.ItoA (  (int) ( VALUE ) )  ) ; 
            __context__.SourceCodeLine = 385;
            _sCMD . CreateWithData ( "DEC", _sCMDDATA.ToString(), (ushort)1, (ushort)0, (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 386;
            MODULE . SendCommand ( _sCMD ) ; 
            
            }
            
        /// <summary>
        /// Empties the error text. It writes the output only when the internal copy held something,
        /// so a run of DATA responses produces at most one output update.
        /// </summary>
        private void CLEARERROR (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 258;
            if ( Functions.TestForTrue ( Functions.BoolToInt (_ERROR__DOLLAR__ != "") ) )
                {
                __context__.SourceCodeLine = 260;
                _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 261;
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                }
            
            }
            
        /// <summary>
        /// Stores the message and publishes it. Both copies are kept equal so CLEARERROR can decide
        /// from the internal one.
        /// </summary>
        private void UPDATEERROR (  SplusExecutionContext __context__, String MSG ) 
            { 
            __context__.SourceCodeLine = 268;
            _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
            __context__.SourceCodeLine = 269;
            ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Returns SOURCE with "LEVEL" handled by TelneDor.nioHelper.Replace using REPLACE. The
        /// result is copied into a new 255-character ASCII buffer.
        /// </summary>
        private String REPLACELEVEL (  SplusExecutionContext __context__, String SOURCE , String REPLACE ) 
            { 
            String _SRESULT;
            _SRESULT  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            
            __context__.SourceCodeLine = 282;
            _SRESULT  .UpdateValue ( TelneDor.nioHelper.Replace( SOURCE.ToString() , "LEVEL" , REPLACE.ToString())  ) ; 
            __context__.SourceCodeLine = 283;
            return _SRESULT;
            
            }
            
        /// <summary>
        /// Sets the mute feedback from a response keyword. "YES" turns MUTE_ON_FB on and "NO" turns
        /// MUTE_OFF_FB on; any other text, including empty text or "TOGGLE", leaves both outputs as
        /// they were.
        /// </summary>
        private void UPDATEMUTEFB (  SplusExecutionContext __context__, String RESPONSE ) 
            { 
            __context__.SourceCodeLine = 294;
            if ( Functions.TestForTrue ( Functions.BoolToInt (RESPONSE != "") ) )
                {
                __context__.SourceCodeLine = 296;
                if ( Functions.TestForTrue ( Functions.BoolToInt (RESPONSE == "YES") ) )
                    {
                    __context__.SourceCodeLine = 298;
                    // The opposite output is cleared before the matching one is set, so both
                    // feedbacks are never high at the same moment.
                    MUTE_OFF_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 299;
                    MUTE_ON_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {__context__.SourceCodeLine = 301;
                    if ( Functions.TestForTrue ( Functions.BoolToInt (RESPONSE == "NO") ) )
                        {
                        __context__.SourceCodeLine = 303;
                        MUTE_ON_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 304;
                        MUTE_OFF_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    }
                
                }
            
            }
            
        /// <summary>
        /// Sends an absolute level between 0 and 100. For example, 50 with VOLUMEOBJECT "MAIN"
        /// sends "SET" with "MAIN 50", while 101 publishes "&lt;name&gt;: level 101 out of range
        /// [0-100]" and sends nothing.
        /// </summary>
        private void SETVOLUME (  SplusExecutionContext __context__, ushort LEVEL ) 
            { 
            TelneDor.Command _sCMD;
            
            String _sCMDDATA;
            _sCMD  = new TelneDor.Command();
            _sCMDDATA  = new String( CrestronStringEncoding.eEncodingASCII, 80, this );
            
            
            __context__.SourceCodeLine = 317;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LEVEL > 100 ) ) )
                {
                __context__.SourceCodeLine = 319;
                MakeString ( _ERROR__DOLLAR__ , "{0}: level {1:d} out of range [0-100]", (Object) NAMEMODULE, (object)LEVEL ) ; 
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 320;
                return ; 
                }
            
            __context__.SourceCodeLine = 323;
            _sCMDDATA  .UpdateValue ( VOLUMEOBJECT + " " + Functions.ItoA (  (int) ( LEVEL ) )  ) ; 
            __context__.SourceCodeLine = 324;
            _sCMD . CreateWithData ( "SET", _sCMDDATA.ToString(), (ushort)1, (ushort)0, (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 325;
            MODULE . SendCommand ( _sCMD ) ; 
            
            }
            
        /// <summary>
        /// Handles every response from MODULE on a SIMPL# thread, which is why it uses
        /// SplusSimplSharpDelegateThreadStartCode. "ERROR" responses update the error text, "DATA"
        /// responses update the feedback, and any other type is ignored.
        /// </summary>
        public void FMODULERECEIVEDEVENT ( object __sender__, TelneDor.CommandEventArgs ARGS ) 
            { 
            String _STRVALUE;
            _STRVALUE  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            String _SDUMMYDATA;
            _SDUMMYDATA  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            ushort _VALUE = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 401;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( ARGS . Type  == "ERROR" ) ) )
                {
                __context__.SourceCodeLine = 403;
                // The error text is formatted as Param2 followed by Param1 in parentheses. For
                // example, Param1 "E12" and Param2 "Bad object" give "Bad object (E12)".
                MakeString ( _SDUMMYDATA , "{0} ({1})", ARGS.Param2 , ARGS.Param1 ) ; 
                __context__.SourceCodeLine = 404;
                UPDATEERROR (  __context__ , _SDUMMYDATA) ; 
                }
            
            else 
                {__context__.SourceCodeLine = 406;
                if ( Functions.TestForTrue ( Functions.BoolToInt ( ARGS . Type  == "DATA" ) ) )
                    {
                    __context__.SourceCodeLine = 408;
                    // Any DATA response clears the error, even one for a different object.
                    CLEARERROR (  __context__  ) ; 
                    __context__.SourceCodeLine = 410;
                    _STRVALUE  .UpdateValue ( ARGS . Param1  ) ; 
                    __context__.SourceCodeLine = 411;
                    // The object name is matched against the first one, two, then three response
                    // parameters joined by single spaces. The value is always taken from the
                    // parameter right after the match. Volume is checked before mute at each
                    // length.
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == VOLUMEOBJECT ) ) )
                        {
                        __context__.SourceCodeLine = 413;
                        // The value is converted with Atoi and cast to ushort, then written only
                        // when it differs from _LASTVOLUME.
                        _VALUE  = (ushort) ( Functions.Atoi( ARGS.Param2 ) ) ; 
                        __context__.SourceCodeLine = 414;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( _VALUE != _LASTVOLUME ) ) )
                            {
                            __context__.SourceCodeLine = 416;
                            _LASTVOLUME  = _VALUE ; 
                            __context__.SourceCodeLine = 417;
                            VOLUME_FB  .Value = (ushort) ( _VALUE ) ; 
                            }
                        
                        }
                    
                    else 
                        {__context__.SourceCodeLine = 420;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == CMDMUTE ) ) )
                            {
                            __context__.SourceCodeLine = 422;
                            UPDATEMUTEFB (  __context__ , ARGS.Param2) ; 
                            }
                        
                        else 
                            {__context__.SourceCodeLine = 426;
                            // Example: with VOLUMEOBJECT "ZONE A" and a response of Param1 "ZONE",
                            // Param2 "A", Param3 "42", the single-word check fails, "ZONE A"
                            // matches here, and 42 is read from Param3.
                            _STRVALUE  .UpdateValue ( ARGS . Param1 + " " + ARGS . Param2  ) ; 
                            __context__.SourceCodeLine = 427;
                            if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == VOLUMEOBJECT ) ) )
                                {
                                __context__.SourceCodeLine = 429;
                                _VALUE  = (ushort) ( Functions.Atoi( ARGS.Param3 ) ) ; 
                                __context__.SourceCodeLine = 430;
                                if ( Functions.TestForTrue ( Functions.BoolToInt ( _VALUE != _LASTVOLUME ) ) )
                                    {
                                    __context__.SourceCodeLine = 432;
                                    _LASTVOLUME  = _VALUE ; 
                                    __context__.SourceCodeLine = 433;
                                    VOLUME_FB  .Value = (ushort) ( _VALUE ) ; 
                                    }
                                
                                }
                            
                            else 
                                {__context__.SourceCodeLine = 436;
                                if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == CMDMUTE ) ) )
                                    {
                                    __context__.SourceCodeLine = 438;
                                    UPDATEMUTEFB (  __context__ , ARGS.Param3) ; 
                                    }
                                
                                else 
                                    {__context__.SourceCodeLine = 442;
                                    // This is the three-word case, with the value in Param4. A
                                    // name that matches none of the three lengths leaves every
                                    // output unchanged.
                                    _STRVALUE  .UpdateValue ( ARGS . Param1 + " " + ARGS . Param2 + " " + ARGS . Param3  ) ; 
                                    __context__.SourceCodeLine = 443;
                                    if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == VOLUMEOBJECT ) ) )
                                        {
                                        __context__.SourceCodeLine = 445;
                                        _VALUE  = (ushort) ( Functions.Atoi( ARGS.Param4 ) ) ; 
                                        __context__.SourceCodeLine = 446;
                                        if ( Functions.TestForTrue ( Functions.BoolToInt ( _VALUE != _LASTVOLUME ) ) )
                                            {
                                            __context__.SourceCodeLine = 448;
                                            _LASTVOLUME  = _VALUE ; 
                                            __context__.SourceCodeLine = 449;
                                            VOLUME_FB  .Value = (ushort) ( _VALUE ) ; 
                                            }
                                        
                                        }
                                    
                                    else 
                                        {__context__.SourceCodeLine = 452;
                                        if ( Functions.TestForTrue ( Functions.BoolToInt ( _STRVALUE == CMDMUTE ) ) )
                                            {
                                            __context__.SourceCodeLine = 454;
                                            UPDATEMUTEFB (  __context__ , ARGS.Param4) ; 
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

        #endregion
            
    /// <summary>
    /// Creates the 255-character ASCII work strings and builds each signal and parameter, adding it
    /// to the base class list under its index constant. It then attaches the push and change
    /// handlers. The handlers run only after this registration has happened.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        NAMEMODULE  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
        _ERROR__DOLLAR__  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
        CMDMUTE  = new String( CrestronStringEncoding.eEncodingASCII, 255, this );
        MUTE_ON = new DigitalInput( MUTE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_ON__DigitalInput__, MUTE_ON );
        
        MUTE_OFF = new DigitalInput( MUTE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_OFF__DigitalInput__, MUTE_OFF );
        
        MUTE_TOGGLE = new DigitalInput( MUTE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_TOGGLE__DigitalInput__, MUTE_TOGGLE );
        
        INC_VOL = new DigitalInput( INC_VOL__DigitalInput__, this );
        m_DigitalInputList.Add( INC_VOL__DigitalInput__, INC_VOL );
        
        DEC_VOL = new DigitalInput( DEC_VOL__DigitalInput__, this );
        m_DigitalInputList.Add( DEC_VOL__DigitalInput__, DEC_VOL );
        
        GET_STATUS = new DigitalInput( GET_STATUS__DigitalInput__, this );
        m_DigitalInputList.Add( GET_STATUS__DigitalInput__, GET_STATUS );
        
        INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        MUTE_ON_FB = new DigitalOutput( MUTE_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTE_ON_FB__DigitalOutput__, MUTE_ON_FB );
        
        MUTE_OFF_FB = new DigitalOutput( MUTE_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTE_OFF_FB__DigitalOutput__, MUTE_OFF_FB );
        
        VOLUME = new AnalogInput( VOLUME__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLUME__AnalogSerialInput__, VOLUME );
        
        VOLUME_FB = new AnalogOutput( VOLUME_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VOLUME_FB__AnalogSerialOutput__, VOLUME_FB );
        
        ERROR__DOLLAR__ = new StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
        
        STEPINCDEC = new UShortParameter( STEPINCDEC__Parameter__, this );
        m_ParameterList.Add( STEPINCDEC__Parameter__, STEPINCDEC );
        
        CORENAME = new StringParameter( CORENAME__Parameter__, this );
        m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
        
        VOLUMEOBJECT = new StringParameter( VOLUMEOBJECT__Parameter__, this );
        m_ParameterList.Add( VOLUMEOBJECT__Parameter__, VOLUMEOBJECT );
        
        
        // Each push or change input is tied to exactly one handler here. INC_VOL, DEC_VOL and the
        // mute inputs respond only to a push, while VOLUME responds to every analog change.
        GET_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_STATUS_OnPush_0, false ) );
        MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_1, false ) );
        MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_2, false ) );
        MUTE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_TOGGLE_OnPush_3, false ) );
        VOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLUME_OnChange_4, false ) );
        INC_VOL.OnDigitalPush.Add( new InputChangeHandlerWrapper( INC_VOL_OnPush_5, false ) );
        DEC_VOL.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEC_VOL_OnPush_6, false ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// MODULE is created here, while INIT registers it later from FunctionMain. The push handlers
    /// use the same instance, so they act on it whether or not INIT has finished.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        MODULE  = new TelneDor.ModuleBase();
    }
    
    public UserModuleClass_DORVOTOR ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : 
        base( InstanceName, ReferenceID, nEncodingType )
{
    
}

/// <summary>
/// This lock is shared by all instances in the process and is used only around the ModuleReceived
/// subscription in INIT.
/// </summary>
private static CCriticalSection g_criticalSection = new CCriticalSection();


#region Helper Functions
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving a SIMPL+ integer truth value.
    /// </summary>
    public int IsNull( object obj )
    {
        return (obj == null) ? 1 : 0;
    }

#endregion
    
}
}
