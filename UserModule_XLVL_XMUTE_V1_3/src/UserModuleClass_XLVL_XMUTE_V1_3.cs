/*
 * Bridges control signals to a text protocol on a serial link and turns the link's replies back
 * into feedback signals. Level changes, level step presses and mute presses each format a
 * newline-terminated command on TX$ using the CH_ENT and CH_OUT parameters as the channel pair.
 * Set commands for the level and for mute are followed by a query so the device reports its new
 * state. Incoming bytes collect in EXTENSIONRX$, and each complete line is split by PROCESASTRING,
 * which updates MUTEONFB, MUTEOFFFB or XLEVELFB only when the reply names this instance's channel
 * pair.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using System;
using System.Collections.Generic;
namespace UserModule_XLVL_XMUTE_V1_3
{
    public class UserModuleClass_XLVL_XMUTE_V1_3 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Analog and serial signals share one index space, so EXTENSIONRX$ and TX$ take index 0
        /// and XLEVEL and XLEVELFB take index 1. The parameters start at 10.
        /// </summary>
        private const uint EXTENSIONRX__DOLLAR____AnalogSerialInput__ = 0;
        private const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint MUTEON__DigitalInput__ = 0;
        private const uint MUTEOFF__DigitalInput__ = 1;
        private const uint VOLUP__DigitalInput__ = 2;
        private const uint VOLDW__DigitalInput__ = 3;
        private const uint XLEVEL__AnalogSerialInput__ = 1;
        private const uint MUTEONFB__DigitalOutput__ = 0;
        private const uint MUTEOFFFB__DigitalOutput__ = 1;
        private const uint XLEVELFB__AnalogSerialOutput__ = 1;
        private const uint CH_ENT__Parameter__ = 10;
        private const uint CH_OUT__Parameter__ = 11;
        private const uint INCREMENTO__Parameter__ = 12;
        
        private Crestron.Logos.SplusObjects.BufferInput EXTENSIONRX__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        private Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        private Crestron.Logos.SplusObjects.DigitalInput VOLUP;
        private Crestron.Logos.SplusObjects.DigitalInput VOLDW;
        private Crestron.Logos.SplusObjects.AnalogInput XLEVEL;
        private Crestron.Logos.SplusObjects.DigitalOutput MUTEONFB;
        private Crestron.Logos.SplusObjects.DigitalOutput MUTEOFFFB;
        private Crestron.Logos.SplusObjects.AnalogOutput XLEVELFB;
        /// <summary>
        /// Holds the most recent newline-terminated line taken from EXTENSIONRX$. It is sized for
        /// 20 characters.
        /// </summary>
        private CrestronString COMANDO__DOLLAR__;
        private Crestron.Logos.SplusObjects.UShortParameter CH_ENT;
        private Crestron.Logos.SplusObjects.UShortParameter CH_OUT;
        private Crestron.Logos.SplusObjects.UShortParameter INCREMENTO;
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Splits a reply shaped as "WORD ENT OUT STATUS\n" by repeatedly cutting the leading token
        /// off the passed string. For example, "XLEVEL 3 4 75\n" yields COMANDO "XLEVEL ", ENT "3
        /// ", OUT "4 " and STATUS "75". With CH_ENT 3 and CH_OUT 4, XLEVELFB becomes 75.
        /// </summary>
        private void PROCESASTRING (  SplusExecutionContext __context__, CrestronString COMANDO__DOLLAR__ ) 
            { 
            CrestronString COMANDO;
            CrestronString COMANDOCHANNELENT;
            CrestronString COMANDOCHANNELOUT;
            CrestronString COMANDOSTATUS;
            COMANDO  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            COMANDOCHANNELENT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            COMANDOCHANNELOUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            COMANDOSTATUS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            ushort VCHENT = 0;
            ushort VCHOUT = 0;
            
            
            __context__.SourceCodeLine = 95;
            // Remove with the text up to and including the first space returns that text and
            // deletes it from the source. The keyword therefore keeps its trailing space, and each
            // following extraction sees only the remainder, so the four steps must stay in this
            // order.
            COMANDO  .UpdateValue ( Functions.Remove ( Functions.Left( COMANDO__DOLLAR__ , (int) ( Functions.Find( " " , COMANDO__DOLLAR__ ) ) ) , COMANDO__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 96;
            COMANDOCHANNELENT  .UpdateValue ( Functions.Remove ( Functions.Left( COMANDO__DOLLAR__ , (int) ( Functions.Find( " " , COMANDO__DOLLAR__ ) ) ) , COMANDO__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 97;
            COMANDOCHANNELOUT  .UpdateValue ( Functions.Remove ( Functions.Left( COMANDO__DOLLAR__ , (int) ( Functions.Find( " " , COMANDO__DOLLAR__ ) ) ) , COMANDO__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 98;
            // Takes everything before the newline without the newline itself, so the status can be
            // compared directly with "YES" or "NO" or parsed as a number.
            COMANDOSTATUS  .UpdateValue ( Functions.Remove ( Functions.Left( COMANDO__DOLLAR__ , (int) ( Functions.Find( "\n" , COMANDO__DOLLAR__ ) - 1 ) ) , COMANDO__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 99;
            // Atoi reads the digits and ignores the trailing space left on each channel token.
            VCHENT = (ushort) ( Functions.Atoi( COMANDOCHANNELENT ) ) ; 
            __context__.SourceCodeLine = 100;
            VCHOUT = (ushort) ( Functions.Atoi( COMANDOCHANNELOUT ) ) ; 
            __context__.SourceCodeLine = 102;
            // Replies for any other channel pair are ignored, so several instances can share one
            // serial link, each reacting only to its own pair.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (VCHENT == CH_ENT  .Value)) )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (VCHOUT == CH_OUT  .Value)) ) ))) ) 
                { 
                __context__.SourceCodeLine = 104;
                // The comparison includes the trailing space because the keyword was cut with it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COMANDO == "XMUTE ")) )  ) 
                    { 
                    __context__.SourceCodeLine = 106;
                    // The two feedback outputs are driven as a complementary pair. A status other
                    // than "YES" or "NO" leaves both unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COMANDOSTATUS == "YES")) )  ) 
                        { 
                        __context__.SourceCodeLine = 108;
                        MUTEONFB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 109;
                        MUTEOFFFB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 111;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COMANDOSTATUS == "NO")) )  ) 
                            { 
                            __context__.SourceCodeLine = 113;
                            MUTEONFB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 114;
                            MUTEOFFFB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 118;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COMANDO == "XLEVEL ")) )  ) 
                        { 
                        __context__.SourceCodeLine = 120;
                        XLEVELFB  .Value = (ushort) ( Functions.Atoi( COMANDOSTATUS ) ) ; 
                        } 
                    
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Runs when the XLEVEL input changes. For example, with CH_ENT 1, CH_OUT 2 and a level of
        /// 50, it sends "SET XLEVEL 1 2 50\n" and then "GET XLEVEL 1 2\n". The reply to the query
        /// arrives on EXTENSIONRX$ and sets XLEVELFB.
        /// </summary>
        object XLEVEL_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
                __context__.SourceCodeLine = 132;
                // A ushort is never below zero, so in effect only values up to 100 are sent.
                // Larger values send nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (XLEVEL  .UshortValue >= 0)) )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (XLEVEL  .UshortValue <= 100)) ) ))) ) 
                    { 
                    __context__.SourceCodeLine = 134;
                    MakeString ( TX__DOLLAR__ , "SET XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)XLEVEL  .UshortValue ) ; 
                    __context__.SourceCodeLine = 135;
                    // The short pause separates the set command from the follow-up query on the
                    // link.
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 136;
                    MakeString ( TX__DOLLAR__ , "GET XLEVEL {0:d} {1:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Asks the device to raise the level by INCREMENTO, but only while the last reported level is
    /// below 100. No query follows, so XLEVELFB changes only when the device sends a level reply on
    /// its own.
    /// </summary>
    object VOLUP_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
            __context__.SourceCodeLine = 142;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (XLEVELFB  .Value < 100)) )  ) 
                { 
                __context__.SourceCodeLine = 144;
                MakeString ( TX__DOLLAR__ , "INC XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)INCREMENTO  .Value ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
        return this;
        
    }
    
/// <summary>
/// The mirror of VOLUP_OnPush_1: it asks for a decrease by INCREMENTO only while the reported level
/// is above 0. XLEVELFB is not updated here.
/// </summary>
object VOLDW_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
        __context__.SourceCodeLine = 150;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (XLEVELFB  .Value > 0)) )  ) 
            { 
            __context__.SourceCodeLine = 152;
            MakeString ( TX__DOLLAR__ , "DEC XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)INCREMENTO  .Value ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
    return this;
    
}

/// <summary>
/// Sends a mute-on command for this channel pair, then queries the mute state. The reply "XMUTE ENT
/// OUT YES" reaches PROCESASTRING and sets MUTEONFB high and MUTEOFFFB low.
/// </summary>
object MUTEON_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
        __context__.SourceCodeLine = 158;
        MakeString ( TX__DOLLAR__ , "SET XMUTE {0:d} {1:d} YES\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value ) ; 
        __context__.SourceCodeLine = 159;
        Functions.Delay (  (int) ( 10 ) ) ; 
        __context__.SourceCodeLine = 160;
        MakeString ( TX__DOLLAR__ , "GET XMUTE {0:d} {1:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
    return this;
    
}

/// <summary>
/// Same sequence as MUTEON_OnPush_3 with "NO". The resulting reply drives MUTEOFFFB high and
/// MUTEONFB low.
/// </summary>
object MUTEOFF_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
        __context__.SourceCodeLine = 165;
        MakeString ( TX__DOLLAR__ , "SET XMUTE {0:d} {1:d} NO\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value ) ; 
        __context__.SourceCodeLine = 166;
        Functions.Delay (  (int) ( 10 ) ) ; 
        __context__.SourceCodeLine = 167;
        MakeString ( TX__DOLLAR__ , "GET XMUTE {0:d} {1:d}\u000A", (short)CH_ENT  .Value, (short)CH_OUT  .Value ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
    return this;
    
}

/// <summary>
/// Drains EXTENSIONRX$ one line at a time in an endless loop. Gather waits until a
/// newline-terminated chunk is present and removes it, so each pass hands exactly one complete
/// reply to PROCESASTRING. Partial data stays buffered until its newline arrives.
/// </summary>
object EXTENSIONRX__DOLLAR___OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDINGDEVICEINFOVAR__);
        __context__.SourceCodeLine = 185;
        while ( Functions.TestForTrue  ( ( 1)) ) 
            { 
            __context__.SourceCodeLine = 187;
            // The per-line try means a reply that fails to parse only writes a trace message, and
            // the loop goes on to the next line.
            try 
                { 
                __context__.SourceCodeLine = 189;
                COMANDO__DOLLAR__  .UpdateValue ( Functions.Gather ( "\u000A" , EXTENSIONRX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 190;
                PROCESASTRING (  __context__ , COMANDO__DOLLAR__) ; 
                } 
            
            catch (Exception __splus_exception)
            {
                SimplPlusException __spexception = new SimplPlusException( __splus_exception, this );
                
                
                
                
                __context__.SourceCodeLine = 194;
                Trace( "Error Procesando Datos Change Rx$\r\n") ; 
                }
                
                
            __context__.SourceCodeLine = 185;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDINGDEVICEINFOVAR__ ); }
    return this;
    
}


/// <summary>
/// Startup does nothing beyond waiting for the platform to finish initialization. All behavior
/// comes from the event handlers registered in LogosSplusInitialize.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 208;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}

/// <summary>
/// Creates every signal and parameter object and registers each under its index constant so the
/// framework can route values to it. Event handlers are attached only after all objects exist,
/// because the handlers read CH_ENT, CH_OUT, INCREMENTO and the outputs.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    COMANDO__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
    
    MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__, this );
    m_DigitalInputList.Add( MUTEON__DigitalInput__, MUTEON );
    
    MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__, this );
    m_DigitalInputList.Add( MUTEOFF__DigitalInput__, MUTEOFF );
    
    VOLUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUP__DigitalInput__, this );
    m_DigitalInputList.Add( VOLUP__DigitalInput__, VOLUP );
    
    VOLDW = new Crestron.Logos.SplusObjects.DigitalInput( VOLDW__DigitalInput__, this );
    m_DigitalInputList.Add( VOLDW__DigitalInput__, VOLDW );
    
    MUTEONFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MUTEONFB__DigitalOutput__, MUTEONFB );
    
    MUTEOFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MUTEOFFFB__DigitalOutput__, MUTEOFFFB );
    
    XLEVEL = new Crestron.Logos.SplusObjects.AnalogInput( XLEVEL__AnalogSerialInput__, this );
    m_AnalogInputList.Add( XLEVEL__AnalogSerialInput__, XLEVEL );
    
    XLEVELFB = new Crestron.Logos.SplusObjects.AnalogOutput( XLEVELFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( XLEVELFB__AnalogSerialOutput__, XLEVELFB );
    
    TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // The receive buffer holds up to 1000 characters of unconsumed input between Gather calls.
    EXTENSIONRX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( EXTENSIONRX__DOLLAR____AnalogSerialInput__, 1000, this );
    m_StringInputList.Add( EXTENSIONRX__DOLLAR____AnalogSerialInput__, EXTENSIONRX__DOLLAR__ );
    
    CH_ENT = new Crestron.Logos.SplusObjects.UShortParameter( CH_ENT__Parameter__, this );
    m_ParameterList.Add( CH_ENT__Parameter__, CH_ENT );
    
    CH_OUT = new Crestron.Logos.SplusObjects.UShortParameter( CH_OUT__Parameter__, this );
    m_ParameterList.Add( CH_OUT__Parameter__, CH_OUT );
    
    INCREMENTO = new Crestron.Logos.SplusObjects.UShortParameter( INCREMENTO__Parameter__, this );
    m_ParameterList.Add( INCREMENTO__Parameter__, INCREMENTO );
    
    
    // Level changes and pushes on the four digital inputs each map to one handler. Releases on the
    // digital inputs are not handled.
    XLEVEL.OnAnalogChange.Add( new InputChangeHandlerWrapper( XLEVEL_OnChange_0, false ) );
    VOLUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUP_OnPush_1, false ) );
    VOLDW.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDW_OnPush_2, false ) );
    MUTEON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_3, false ) );
    MUTEOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_4, false ) );
    EXTENSIONRX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTENSIONRX__DOLLAR___OnChange_5, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding to the base class. Signal setup
/// happens in LogosSplusInitialize.
/// </summary>
public UserModuleClass_XLVL_XMUTE_V1_3 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


   /// <summary>
   /// Wraps the platform event so its boolean results come back as 1 or 0 integers.
   /// </summary>
   public class __CEvent__ : CEvent
   { 
       public __CEvent__() {}
       public void Close() { base.Close(); }
       public int Reset() { return (base.Reset() ? 1 : 0); }
       public int Set() { return (base.Set() ? 1 : 0); }
       public int Wait( int timeOutInMs ){ return (base.Wait( timeOutInMs ) ? 1 : 0); }
   } 
   /// <summary>
   /// Wraps the platform mutex the same way, returning 1 or 0 from WaitForMutex.
   /// </summary>
   public class __CMutex__ : CMutex
   { 
       public __CMutex__() {}
       public void Close() { base.Close(); }
       public void ReleaseMutex() { base.ReleaseMutex(); }
       public int WaitForMutex() { return ( base.WaitForMutex() ? 1 : 0); }
   } 
/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer-style truth value.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
/// <summary>
/// The nonvolatile storage structure declares no fields, so this module keeps no values in NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
}

    
    }
}
