/*
 * Bridges control signals to a newline-terminated text protocol for one channel pair, set by the
 * CH_ENT and CH_OUT parameters. Pushes on MUTEON, MUTEOFF, VOLUP and VOLDW, and changes on XLEVEL,
 * are formatted into SET, INC, DEC and GET commands sent out on TX__DOLLAR__. Replies arriving on
 * EXTENSIONRX__DOLLAR__ are split into lines by a handler whose loop has no exit. Each line is
 * tokenized through the shared COMMAND__DOLLAR__ field and, when its channels match the
 * parameters, drives the mute and level feedback outputs. LogosSplusInitialize must run first to
 * build the signals and attach the handlers.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading.Internal;

namespace UserModule_XLVL_XMUTE_V1_5
{
    public class UserModuleClass_XLVL_XMUTE_V1_5 : SplusObject
    {

        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Signal indices. Each kind of signal is registered in its own list in
        /// LogosSplusInitialize, so 0 and 1 are reused across inputs and outputs without clashing,
        /// while parameters use 10 to 12.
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
        Crestron.Logos.SplusObjects.BufferInput EXTENSIONRX__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        Crestron.Logos.SplusObjects.DigitalInput VOLUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLDW;
        Crestron.Logos.SplusObjects.AnalogInput XLEVEL;
        Crestron.Logos.SplusObjects.DigitalOutput MUTEONFB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTEOFFFB;
        Crestron.Logos.SplusObjects.AnalogOutput XLEVELFB;
        /// <summary>
        /// The reply line currently being parsed. The receive handler fills it, and
        /// PARAMETERPARSING and PROCESASTRING consume it token by token by removing text from its
        /// front.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        UShortParameter CH_ENT;
        UShortParameter CH_OUT;
        UShortParameter INCREMENTO;
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Cuts the first space-terminated token off the COMMAND__DOLLAR__ field and returns it
        /// with its trailing space kept. For "XMUTE 1 2 YES\n", the first call returns "XMUTE " and
        /// leaves "1 2 YES\n". It reads the field rather than any argument, so the field must hold
        /// the line before the first call.
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ )
        { 
            CrestronString RETURN; RETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 89;
            // Find gives the 1-based position of the space (6 in the example), so Left takes that
            // many characters including the space, and Remove strips exactly that prefix from
            // COMMAND__DOLLAR__.
            RETURN .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__   .ToString() , (int)( Functions.Find( " " , COMMAND__DOLLAR__  ) ) ) , COMMAND__DOLLAR__  )  ) ; 
            __context__.SourceCodeLine = 90;
            return  RETURN  ; 
            
            }
            
        /// <summary>
        /// Drives the two mute feedback outputs as a complementary pair, so that exactly one of
        /// them is high after each call.
        /// </summary>
        private void MUTEFB (  SplusExecutionContext __context__, ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 95;
            MUTEONFB  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 96;
            // Taking the complement of the value just written keeps MUTEOFFFB opposite to
            // MUTEONFB; VALUE 1 gives 1 and 0, and VALUE 0 gives 0 and 1.
            MUTEOFFFB  .Value = (ushort) ( Functions.Not( MUTEONFB  .Value ) ) ; 
            
            }
            
        /// <summary>
        /// Parses one reply line of the form "keyword in out value\n" and updates feedback only for
        /// this module's channel pair. The parameter shares its name with the field, but
        /// PARAMETERPARSING works on the field; this is consistent because the receive handler
        /// passes the field itself.
        /// </summary>
        private void PROCESASTRING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString A__DOLLAR__;
            CrestronString B__DOLLAR__;
            CrestronString C__DOLLAR__;
            CrestronString D__DOLLAR__;
            ushort CHENTRADA = 0;
            ushort CHSALIDA = 0;
            
            A__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            B__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            C__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            D__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 105;
            // Order matters, because each call consumes the next token: A gets the keyword, B the
            // input channel and C the output channel, each with its trailing space.
            A__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 106;
            B__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 107;
            C__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 108;
            // The last token has no space after it, so it is cut at the newline instead. Find
            // minus 1 drops the newline, so "YES\n" gives Find 4, and Left takes 3 characters,
            // giving "YES" and leaving "\n" behind in the field.
            D__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__   .ToString() , (int)( (Functions.Find( "\n" , COMMAND__DOLLAR__  ) - 1) ) ) , COMMAND__DOLLAR__  )  ) ; 
            __context__.SourceCodeLine = 110;
            // Atoi reads the number out of "1 ", so the trailing space kept by PARAMETERPARSING
            // does not disturb the conversion.
            CHENTRADA = (ushort) ( Functions.Atoi( B__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 111;
            CHSALIDA = (ushort) ( Functions.Atoi( C__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 113;
            // Lines for any other input/output pair are ignored entirely, which lets several
            // instances share one reply stream.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( (CHENTRADA == CH_ENT  .Value) )) && Functions.TestForTrue( Functions.BoolToInt ( (CHSALIDA == CH_OUT  .Value) ))) ))  ) 
                { 
                __context__.SourceCodeLine = 115;
                // The comparison literal includes the trailing space, because PARAMETERPARSING
                // leaves it on the token.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( A__DOLLAR__ == "XMUTE " ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 117;
                    // Only the exact values "YES" and "NO" change the mute feedback; any other
                    // value leaves both outputs as they were.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( D__DOLLAR__ == "YES" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 119;
                        MUTEFB (  __context__ , (ushort)( 1 )) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 121;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( D__DOLLAR__ == "NO" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 123;
                            MUTEFB (  __context__ , (ushort)( 0 )) ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 127;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( A__DOLLAR__ == "XLEVEL " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 129;
                        // Level feedback follows the value reported by the reply, which is how the
                        // INC and DEC requests sent by VOLUP and VOLDW become visible.
                        XLEVELFB  .Value = (ushort) ( Functions.Atoi( D__DOLLAR__ ) ) ; 
                        } 
                    
                    }
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends an absolute level for the configured channel pair whenever XLEVEL changes, and
        /// echoes it to XLEVELFB at once, without waiting for a reply.
        /// </summary>
        object XLEVEL_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 140;
                // Only values from 0 to 100 pass. For example, 150 sends nothing and leaves
                // XLEVELFB unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( (XLEVEL  .UshortValue >= 0)) ) && Functions.TestForTrue( Functions.BoolToInt ( (XLEVEL  .UshortValue <= 100) )))) ) ) 
                    { 
                    __context__.SourceCodeLine = 142;
                    // With CH_ENT 1, CH_OUT 2 and XLEVEL 40, this sends "SET XLEVEL 1 2 40\n".
                    MakeString ( TX__DOLLAR__ , "SET XLEVEL {0:d} {1:d} {2:d}\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)XLEVEL  .UshortValue) ; 
                    __context__.SourceCodeLine = 143;
                    // Set locally as well, so the VOLUP and VOLDW limits see the new level before
                    // any reply arrives.
                    XLEVELFB  .Value = (ushort) ( XLEVEL  .UshortValue ) ; 
                    } 
                
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Requests a relative step of INCREMENTO up. The feedback changes only when a matching XLEVEL
    /// reply is parsed.
    /// </summary>
    object VOLUP_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 149;
            // The test is made against the last known feedback level, so a push at 100 sends
            // nothing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( XLEVELFB  .Value < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 151;
                MakeString ( TX__DOLLAR__ , "INC XLEVEL {0:d} {1:d} {2:d}\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)INCREMENTO  .Value) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Mirror of VOLUP: requests a step of INCREMENTO down, and only while the feedback level is above
/// 0.
/// </summary>
object VOLDW_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 157;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( XLEVELFB  .Value > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 159;
            MakeString ( TX__DOLLAR__ , "DEC XLEVEL {0:d} {1:d} {2:d}\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value, (short)INCREMENTO  .Value) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sets mute and then asks for the mute state. The "XMUTE ... YES/NO" reply, handled by
/// PROCESASTRING, is what updates MUTEONFB and MUTEOFFFB; this handler does not write them.
/// </summary>
object MUTEON_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 165;
        MakeString ( TX__DOLLAR__ , "SET XMUTE {0:d} {1:d} YES\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value) ; 
        __context__.SourceCodeLine = 166;
        // Delay counts in hundredths of a second, so the query follows the set by 0.1 s.
        Functions.Delay (  (int) ( 10 ) ) ; 
        __context__.SourceCodeLine = 167;
        MakeString ( TX__DOLLAR__ , "GET XMUTE {0:d} {1:d}\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Same set-then-query sequence as MUTEON_OnPush_3, with NO as the requested state.
/// </summary>
object MUTEOFF_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 172;
        MakeString ( TX__DOLLAR__ , "SET XMUTE {0:d} {1:d} NO\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value) ; 
        __context__.SourceCodeLine = 173;
        Functions.Delay (  (int) ( 10 ) ) ; 
        __context__.SourceCodeLine = 174;
        MakeString ( TX__DOLLAR__ , "GET XMUTE {0:d} {1:d}\n", (short)CH_ENT  .Value, (short)CH_OUT  .Value) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns the incoming byte stream into whole lines. After the first change, this handler stays
/// inside its loop for good, and each pass waits for one complete line before processing it.
/// </summary>
object EXTENSIONRX__DOLLAR___OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 192;
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 194;
            try 
                { 
                __context__.SourceCodeLine = 196;
                // Gather waits until a newline is in the 1000-character buffer, then removes and
                // returns the text up to and including it. Partial lines therefore stay buffered
                // until they are finished.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\n" , EXTENSIONRX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 197;
                // The field is loaded just before this call, which is what PARAMETERPARSING relies
                // on.
                PROCESASTRING (  __context__ , COMMAND__DOLLAR__ ) ; 
                } 
            
            catch ( System.Exception __splus_exception__ ) { SimplPlusException __splus_exception_wrapper__ = new SimplPlusException(__splus_exception__, this);
                // A failure on one line is traced and the loop continues with the next line, so
                // one malformed reply does not stop reception.
                __context__.SourceCodeLine = 201;
                Trace( "Error Processing Data Change Rx$\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 192;
            } 
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Startup entry. It only waits for initialization to finish; all further work happens in the
/// signal handlers.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 215;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates every signal and parameter, registers each one under its index constant, and then
    /// attaches the handlers. The handlers use these objects, so this must complete before any
    /// event is processed.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Holds at most 20 characters, so it is sized for one reply line, not for the whole
        // buffer.
        COMMAND__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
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
        
        // The receive buffer holds up to 1000 characters of unprocessed input for Gather to draw
        // lines from.
        EXTENSIONRX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( EXTENSIONRX__DOLLAR____AnalogSerialInput__, 1000, this );
        m_StringInputList.Add( EXTENSIONRX__DOLLAR____AnalogSerialInput__, EXTENSIONRX__DOLLAR__ );
        
        CH_ENT = new UShortParameter( CH_ENT__Parameter__, this );
        m_ParameterList.Add( CH_ENT__Parameter__, CH_ENT );
        
        CH_OUT = new UShortParameter( CH_OUT__Parameter__, this );
        m_ParameterList.Add( CH_OUT__Parameter__, CH_OUT );
        
        INCREMENTO = new UShortParameter( INCREMENTO__Parameter__, this );
        m_ParameterList.Add( INCREMENTO__Parameter__, INCREMENTO );
        
        
        // XLEVEL reacts to any change, while the four digital inputs react only to rising edges
        // (pushes), not to releases.
        XLEVEL.OnAnalogChange.Add( new InputChangeHandlerWrapper( XLEVEL_OnChange_0, false ) );
        VOLUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUP_OnPush_1, false ) );
        VOLDW.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDW_OnPush_2, false ) );
        MUTEON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_3, false ) );
        MUTEOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_4, false ) );
        EXTENSIONRX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTENSIONRX__DOLLAR___OnChange_5, true ) );
        // The NVRAM structure has no fields, so nothing is kept across restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference and string encoding to the base object; all signal setup
    /// is left to LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_XLVL_XMUTE_V1_5 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer result in place of a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// Nonvolatile storage for the module. It is declared empty, so it stores nothing.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps the event primitive so that Reset, Set and Wait return 1 or 0 in place of true or
    /// false.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Wraps the mutex so that WaitForMutex returns 1 on success and 0 otherwise, in place of a
    /// bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    
}
}
