/*
 * Bridges control-system signals to a device core through a TelneDor.ModuleBase, for four GPI
 * ports, four GPO ports and an EXTMUTE state. Digital inputs send GET, SET, SUBSCRIBE or
 * UNSUBSCRIBE commands through MODULE. Replies arrive in FMODULERECEIVEDEVENT and set the feedback
 * outputs and the error string. Creating MODULE in LogosSimplSharpInitialize and the signals in
 * LogosSplusInitialize must both come before FunctionMain waits, delays and calls INIT. INIT
 * registers the module, hooks both events and subscribes to GPO, GPI and EXTMUTE messages. When
 * the core raises its subscribed event, each GPI input that is held high is subscribed again.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_ECLER_TP_NET_GPIO_V1_1
{
    public class UserModuleClass_ECLER_TP_NET_GPIO_V1_1 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; INIT takes it only while
        /// attaching handlers to MODULE's events.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        

        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {

            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base(__caller__) {}
            
        }
        
        /// <summary>
        /// Exposes CEvent's bool results as 1 or 0 ints; Close passes straight through.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Exposes CMutex's WaitForMutex result as 1 or 0; Close and ReleaseMutex pass straight
        /// through.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
       }
        
        
        // Description: Ecler TP NET GPIO
        
        
private const uint GET_GPIO__DigitalInput__ = 0;
/// <summary>
/// Arrays are registered at base + i for i 0 to 3. SUBSCRIBE_GPI therefore holds digital inputs 1
/// to 4 and GPO holds 5 to 8, with GET_GPIO alone at 0.
/// </summary>
private const uint SUBSCRIBE_GPI__DigitalInput__ = 1;
private const uint GPO__DigitalInput__ = 5;
/// <summary>
/// Digital outputs: INITIALIZED_FB is 0 and EXTMUTE_FB is 1. GPI_FB takes 2 to 5 and GPO_FB takes 6
/// to 9, so the base values must stay four apart.
/// </summary>
private const uint INITIALIZED_FB__DigitalOutput__ = 0;
private const uint EXTMUTE_FB__DigitalOutput__ = 1;
/// <summary>
/// The string output and the analog outputs go into separate lists. ERROR$ at 0 and GPI_VALUE_FB at
/// 1 to 4 therefore do not collide.
/// </summary>
private const uint ERROR__DOLLAR____AnalogSerialOutput__ = 0;
private const uint GPI_FB__DigitalOutput__ = 2;
private const uint GPI_VALUE_FB__AnalogSerialOutput__ = 1;
private const uint GPO_FB__DigitalOutput__ = 6;
private const uint CORENAME__Parameter__ = 10;

DigitalInput GET_GPIO;

InOutArray<DigitalInput> SUBSCRIBE_GPI;

InOutArray<DigitalInput> GPO;

DigitalOutput INITIALIZED_FB;

DigitalOutput EXTMUTE_FB;

StringOutput ERROR__DOLLAR__;

InOutArray<DigitalOutput> GPI_FB;

InOutArray<AnalogOutput> GPI_VALUE_FB;

InOutArray<DigitalOutput> GPO_FB;

StringParameter CORENAME;

/// <summary>
/// Name under which INIT registers this instance with the core. It comes from the symbol's
/// reference name, or "GPIO" when that is empty.
/// </summary>
CrestronString NAMEMODULE;

TelneDor.ModuleBase MODULE;
/// <summary>
/// Copy of the text last written to ERROR$, kept so CLEARERROR can tell whether the output still
/// holds an error.
/// </summary>
CrestronString _ERROR__DOLLAR__;

/// <summary>
/// Sized 5 so ports 1 to 4 index it directly and slot 0 stays unused. FONSUBSCRIBEDEVENT sets a
/// port's slot to 1 when it resubscribes that port.
/// </summary>
ushort [] _SUBSCRIBED_GPI;

SplusNVRAM _SplusNVRAM;

/// <summary>
/// Clears the error only when one is stored. Every DATA reply calls this, so without the check
/// ERROR$ would be rewritten with an empty string on each reply.
/// </summary>
private void CLEARERROR (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 198;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_ERROR__DOLLAR__ != "") ))  ) 
        { 
        __context__.SourceCodeLine = 200;
        _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 201;
        ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
        } 
    
    
    
    }
    
/// <summary>
/// Stores the message first, then pushes the stored copy, so _ERROR$ and ERROR$ always match.
/// </summary>
private void UPDATEERROR (  SplusExecutionContext __context__, CrestronString MSG ) 
    { 
    
    __context__.SourceCodeLine = 208;
    _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
    __context__.SourceCodeLine = 209;
    ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
    
    
    }
    
/// <summary>
/// Builds one GPI command for the port, with the number sent as decimal text. For example, ENABLE 1
/// with PORT 3 gives "SUBSCRIBE","GPI","3", and ENABLE 0 gives "UNSUBSCRIBE". Both branches pass
/// the same trailing arguments, so only the verb differs.
/// </summary>
private void SUBSCRIBEGPI (  SplusExecutionContext __context__, ushort ENABLE, ushort PORT ) 
    { 
    TelneDor.Command SUBSCRIBE;
    SUBSCRIBE  = new TelneDor.Command();
    
    
    __context__.SourceCodeLine = 219;
    if ( Functions.TestForTrue  ( ( ENABLE)  ) ) 
        { 
        __context__.SourceCodeLine = 221;
        SUBSCRIBE . Create ( "SUBSCRIBE", "GPI", Functions.ItoA (  (int) ( PORT ) ).ToString(), "", "", (ushort)( 0 ), (ushort)( 0 ), (ushort)( 1 ) ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 225;
        SUBSCRIBE . Create ( "UNSUBSCRIBE", "GPI", Functions.ItoA (  (int) ( PORT ) ).ToString(), "", "", (ushort)( 0 ), (ushort)( 0 ), (ushort)( 1 ) ) ; 
        } 
    
    __context__.SourceCodeLine = 228;
    MODULE . SendCommand (  SUBSCRIBE ) ; 
    
    
    }
    
/// <summary>
/// Handler for MODULE.OnSusbscribedEvent, attached in INIT. It ignores ARGS and rescans the four
/// SUBSCRIBE_GPI inputs. Ports whose input is high are marked and subscribed again. Ports whose
/// input is low get no UNSUBSCRIBE here.
/// </summary>
public void FONSUBSCRIBEDEVENT ( Object __sender__, EventArgs ARGS )
    {
    TelneDor.ModuleBase __SPLS_TMPVAR__SENDERINPUTPARAMETER__1_ = (TelneDor.ModuleBase)__sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 236;
        // Runs from 1 to 4 because the InOutArray is 1-based, matching the port numbers sent to
        // the core.
        for ( I = (ushort) ( 1 ); I  <= 4; I++ ) 
            { 
            __context__.SourceCodeLine = 238;
            if ( Functions.TestForTrue  ( ( SUBSCRIBE_GPI[ I ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 240;
                _SUBSCRIBED_GPI [ I]  = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 241;
                SUBSCRIBEGPI (  __context__ , (ushort)( 1 ), (ushort)( I )) ; 
                } 
            
            __context__.SourceCodeLine = 236;
            }
        
    
        return;
        }
        finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Handler for MODULE.ModuleReceived. Type "ERROR" becomes an error string. Type "DATA" clears the
/// error, then Param1 picks GPO, GPI or EXTMUTE feedback. Any other Type, or any other Param1,
/// changes nothing.
/// </summary>
public void FMODULERECEIVEDEVENT ( Object __sender__, TelneDor.CommandEventArgs ARGS )
    {
    TelneDor.ModuleBase __SPLS_TMPVAR__SENDERINPUTPARAMETER__2_ = (TelneDor.ModuleBase)__sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        ushort INDEX = 0;
        
        ushort STATE = 0;
        
        CrestronString ERR;
        ERR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this ); 
        
        
        __context__.SourceCodeLine = 254;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Type == "ERROR" ))  ) ) 
            { 
            __context__.SourceCodeLine = 256;
            // Formats Param2 first and Param1 in parentheses. For example, Param1 "GPI" and Param2
            // "x" give "x (GPI)", which is capped by ERR's 255 characters.
            MakeString ( ERR , "{0} ({1})", ARGS .Param2 , ARGS.Param1 ) ; 
            __context__.SourceCodeLine = 257;
            UPDATEERROR (  __context__ , ERR) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 260;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Type == "DATA" ))  ) ) 
                { 
                __context__.SourceCodeLine = 262;
                // Any successful DATA reply counts as recovery, whichever signal it reports.
                CLEARERROR (  __context__  ) ; 
                __context__.SourceCodeLine = 263;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param1 == "GPO" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 265;
                    // Param2 carries the port number. If Atoi yields 0, the update is skipped, so
                    // index 0 of the 1-based arrays is never written.
                    INDEX = (ushort) ( Functions.Atoi( ARGS .Param2 ) ) ; 
                    __context__.SourceCodeLine = 267;
                    if ( Functions.TestForTrue  ( ( INDEX)  ) ) 
                        { 
                        __context__.SourceCodeLine = 269;
                        // Only the exact text "NO" turns the output off; any other Param3,
                        // including "YES", turns it on.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param3 == "NO" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 271;
                            GPO_FB[ INDEX ] . Value = (ushort) ( 0 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 275;
                            GPO_FB[ INDEX ] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 279;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param1 == "GPI" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 281;
                        INDEX = (ushort) ( Functions.Atoi( ARGS .Param2 ) ) ; 
                        __context__.SourceCodeLine = 282;
                        // Parsed before the text checks, but used only when Param3 is neither "NO"
                        // nor "YES".
                        STATE = (ushort) ( Functions.Atoi( ARGS .Param3 ) ) ; 
                        __context__.SourceCodeLine = 283;
                        if ( Functions.TestForTrue  ( ( INDEX)  ) ) 
                            { 
                            __context__.SourceCodeLine = 285;
                            // "NO" drives the digital feedback low and the analog value to 0.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param3 == "NO" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 287;
                                GPI_FB[ INDEX ] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 288;
                                GPI_VALUE_FB[ INDEX ] . Value = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 290;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param3 == "YES" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 292;
                                    GPI_FB[ INDEX ] . Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 293;
                                    // "YES" gives analog 100, so a YES/NO port reads 0 or 100 on
                                    // GPI_VALUE_FB.
                                    GPI_VALUE_FB[ INDEX ] . Value = (ushort) ( 100 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 297;
                                    // Any other Param3 is taken as a number and written to both
                                    // outputs. For example, "57" sets the analog value to 57 and
                                    // the digital output to 57.
                                    GPI_FB[ INDEX ] . Value = (ushort) ( STATE ) ; 
                                    __context__.SourceCodeLine = 298;
                                    GPI_VALUE_FB[ INDEX ] . Value = (ushort) ( STATE ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 303;
                        // EXTMUTE carries its state in Param2, not Param3. Unlike GPO, a value
                        // that is neither "NO" nor "YES" leaves EXTMUTE_FB as it was.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param1 == "EXTMUTE" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 305;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param2 == "NO" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 307;
                                EXTMUTE_FB . Value = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 309;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS .Param2 == "YES" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 311;
                                    EXTMUTE_FB . Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            }
        
        
        
    
        return;
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    return; // default return
    }
    
/// <summary>
/// Called once from FunctionMain. Calling it again would register again and attach each handler a
/// second time, so every reply would be processed twice.
/// </summary>
private void INIT (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 323;
    NAMEMODULE  .UpdateValue ( GetSymbolReferenceName( )  ) ; 
    __context__.SourceCodeLine = 324;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NAMEMODULE == ""))  ) ) 
        {
        __context__.SourceCodeLine = 325;
        NAMEMODULE  .UpdateValue ( "GPIO"  ) ; 
        }
    
    __context__.SourceCodeLine = 326;
    // INITIALIZED_FB takes whatever RegisterModule returns, registering under NAMEMODULE against
    // the CORENAME parameter.
    INITIALIZED_FB . Value = (ushort) ( MODULE . RegisterModule( NAMEMODULE .ToString() , CORENAME .ToString() )) ; 
    __context__.SourceCodeLine = 327;
    // The handlers are attached before the SubscribeCommand calls below. Any reply those calls
    // produce therefore already has a receiver.
    g_criticalSection.Enter(); try{
MODULE.ModuleReceived  += FMODULERECEIVEDEVENT;}
    finally{g_criticalSection.Leave();}
    __context__.SourceCodeLine = 328;
    g_criticalSection.Enter(); try{
MODULE.OnSusbscribedEvent  += FONSUBSCRIBEDEVENT;}
    finally{g_criticalSection.Leave();}
    __context__.SourceCodeLine = 331;
    // Subscribes by command name only, with empty filters. This matches the three Param1 values
    // that FMODULERECEIVEDEVENT handles.
    MODULE . SubscribeCommand ( "GPO", "", "", "") ; 
    __context__.SourceCodeLine = 332;
    MODULE . SubscribeCommand ( "GPI", "", "", "") ; 
    __context__.SourceCodeLine = 333;
    MODULE . SubscribeCommand ( "EXTMUTE", "", "", "") ; 
    
    
    }
    
/// <summary>
/// Sends nothing for INDEX 0. Otherwise any non-zero VALUE sends "YES" and zero sends "NO". For
/// example, GPO[2] going high gives SET GPO "2" YES.
/// </summary>
private void SENDGPO (  SplusExecutionContext __context__, ushort INDEX, ushort VALUE ) 
    { 
    TelneDor.Command GPO;
    GPO  = new TelneDor.Command();
    
    
    __context__.SourceCodeLine = 342;
    if ( Functions.TestForTrue  ( ( INDEX)  ) ) 
        { 
        __context__.SourceCodeLine = 344;
        if ( Functions.TestForTrue  ( ( VALUE)  ) ) 
            { 
            __context__.SourceCodeLine = 347;
            GPO . Create ( "SET", "GPO", Functions.ItoA (  (int) ( INDEX ) ).ToString(), "YES", "", (ushort)( 1 ), (ushort)( 0 ), (ushort)( 1 ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 351;
            GPO . Create ( "SET", "GPO", Functions.ItoA (  (int) ( INDEX ) ).ToString(), "NO", "", (ushort)( 1 ), (ushort)( 0 ), (ushort)( 1 ) ) ; 
            } 
        
        __context__.SourceCodeLine = 353;
        MODULE . SendCommand (  GPO ) ; 
        } 
    
    
    }
    
/// <summary>
/// Fires on both the rising and falling edge of any of the four GPO inputs, so each change sends
/// the new level.
/// </summary>
object GPO_OnChange_0 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        
        ushort VALUE = 0;
        
        
        __context__.SourceCodeLine = 367;
        // Returns the 1-based element of the GPO array that raised this event, which is also the
        // port number sent.
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 368;
        VALUE = (ushort) ( GPO[ INDEX ] .Value ) ; 
        __context__.SourceCodeLine = 369;
        SENDGPO (  __context__ , (ushort)( INDEX ), (ushort)( VALUE )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// On a push, polls every state this module tracks: GPI 1 to 4, GPO 1 to 4 and EXTMUTE, which makes
/// nine GET commands in all. The answers come back through FMODULERECEIVEDEVENT.
/// </summary>
object GET_GPIO_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        TelneDor.Command CMD;
        CMD  = new TelneDor.Command();
        
        ushort IDX = 0;
        
        
        __context__.SourceCodeLine = 379;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)4;
        int __FN_FORSTEP_VAL__1 = (int)1;  
        // The step is fixed at +1, so the first branch of the condition applies and IDX runs 1, 2,
        // 3 and 4.
        for ( IDX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__1) && (IDX  <= __FN_FOREND_VAL__1) ) : ( (IDX  <= __FN_FORSTART_VAL__1) && (IDX  >= __FN_FOREND_VAL__1) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 382;
            // One CMD object is filled by Create and sent for each request instead of building a
            // new command each time.
            CMD . Create ( "GET", "GPI", Functions.ItoA (  (int) ( IDX ) ).ToString(), "", "", (ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 ) ) ; 
            __context__.SourceCodeLine = 383;
            MODULE . SendCommand (  CMD ) ; 
            __context__.SourceCodeLine = 379;
            }
        
        __context__.SourceCodeLine = 386;
        ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__2 = (ushort)4;
        int __FN_FORSTEP_VAL__2 = (int)1;  
        // Same bounds as the GPI loop, so GPO ports 1 to 4 are requested in order.
        for ( IDX  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__2) && (IDX  <= __FN_FOREND_VAL__2) ) : ( (IDX  <= __FN_FORSTART_VAL__2) && (IDX  >= __FN_FOREND_VAL__2) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__2) 
            { 
            __context__.SourceCodeLine = 389;
            CMD . Create ( "GET", "GPO", Functions.ItoA (  (int) ( IDX ) ).ToString(), "", "", (ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 ) ) ; 
            __context__.SourceCodeLine = 390;
            MODULE . SendCommand (  CMD ) ; 
            __context__.SourceCodeLine = 386;
            }
        
        __context__.SourceCodeLine = 393;
        CMD . Create ( "GET", "EXTMUTE", "", "", "", (ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 ) ) ; 
        __context__.SourceCodeLine = 394;
        MODULE . SendCommand (  CMD ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// A rising input subscribes that GPI port. The level stays high while the subscription is wanted,
/// which FONSUBSCRIBEDEVENT relies on when it resubscribes.
/// </summary>
object SUBSCRIBE_GPI_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        
        
        __context__.SourceCodeLine = 400;
        IDX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 401;
        SUBSCRIBEGPI (  __context__ , (ushort)( 1 ), (ushort)( IDX )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The falling edge of the same input unsubscribes the port, so input level and subscription stay
/// paired.
/// </summary>
object SUBSCRIBE_GPI_OnRelease_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        
        
        __context__.SourceCodeLine = 406;
        IDX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 407;
        SUBSCRIBEGPI (  __context__ , (ushort)( 0 ), (ushort)( IDX )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Waits for the platform to finish initializing, then applies Delay(15), which S+ counts in
/// hundredths of a second (0.15 s). Only then does INIT register with the core.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 425;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 431;
        Functions.Delay (  (int) ( 15 ) ) ; 
        __context__.SourceCodeLine = 432;
        INIT (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    public override void LogosSplusInitialize()
    {
        // No fields are declared in the NVRAM structure, so nothing is kept across restarts.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // NAMEMODULE and _ERROR$ are both capped at 255 ASCII characters.
        _SUBSCRIBED_GPI  = new ushort[ 5 ];
        NAMEMODULE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
        _ERROR__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
        GET_GPIO = new Crestron.Logos.SplusObjects.DigitalInput( GET_GPIO__DigitalInput__, this );
        m_DigitalInputList.Add( GET_GPIO__DigitalInput__, GET_GPIO );
        
        // Elements are filled at i + 1 because InOutArray is 1-based. For example, i = 0 creates
        // SUBSCRIBE_GPI[1] with signal id 1, and i = 3 creates SUBSCRIBE_GPI[4] with id 4.
        SUBSCRIBE_GPI = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            SUBSCRIBE_GPI[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE_GPI__DigitalInput__ + i, SUBSCRIBE_GPI__DigitalInput__, this );
            m_DigitalInputList.Add( SUBSCRIBE_GPI__DigitalInput__ + i, SUBSCRIBE_GPI[i+1] );
        }
        
        GPO = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            GPO[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GPO__DigitalInput__ + i, GPO__DigitalInput__, this );
            m_DigitalInputList.Add( GPO__DigitalInput__ + i, GPO[i+1] );
        }
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        EXTMUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EXTMUTE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EXTMUTE_FB__DigitalOutput__, EXTMUTE_FB );
        
        GPI_FB = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            GPI_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPI_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( GPI_FB__DigitalOutput__ + i, GPI_FB[i+1] );
        }
        
        GPO_FB = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            GPO_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPO_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( GPO_FB__DigitalOutput__ + i, GPO_FB[i+1] );
        }
        
        GPI_VALUE_FB = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            GPI_VALUE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( GPI_VALUE_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( GPI_VALUE_FB__AnalogSerialOutput__ + i, GPI_VALUE_FB[i+1] );
        }
        
        ERROR__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
        
        CORENAME = new Crestron.Logos.SplusObjects.StringParameter( CORENAME__Parameter__, this );
        m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
        
        
        // Change handlers are attached only after every signal exists. Each of the four GPO inputs
        // routes to the same GPO_OnChange_0, which finds its port itself.
        for( uint i = 0; i < 4; i++ )
        {
            GPO[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( GPO_OnChange_0, true ) );
        }
        
        GET_GPIO.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_GPIO_OnPush_1, false ) );
        for( uint i = 0; i < 4; i++ )
        {
            // Push and release on each SUBSCRIBE_GPI element share one handler apiece. Each
            // handler finds the port through GetLastModifiedArrayIndex.
            SUBSCRIBE_GPI[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_GPI_OnPush_2, true ) );
        }
        
        for( uint i = 0; i < 4; i++ )
        {
            SUBSCRIBE_GPI[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( SUBSCRIBE_GPI_OnRelease_3, true ) );
        }
        
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates MODULE, which INIT, SUBSCRIBEGPI, SENDGPO and GET_GPIO_OnPush_1 all use.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        MODULE  = new TelneDor.ModuleBase();
        
        
    }
    
    public UserModuleClass_ECLER_TP_NET_GPIO_V1_1 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
}

}
