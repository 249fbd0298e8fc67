/*
 * Turns control-system signals into text commands on a single serial output, one CR LF terminated
 * line per event. Seven digital inputs each send a fixed command when pushed, and six analog
 * inputs each send a command that ends in their new value as a decimal number whenever they
 * change. LogosSplusInitialize must run first: it builds every input and the output, registers
 * each one in the base class's signal lists under its index constant, and then attaches one
 * handler per input. No state carries over between events, because each handler reads only its own
 * input and writes TX__DOLLAR__.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using Crestron;


namespace UserModule_BG_UHD_QVP_4X2
{
    /// <summary>
    /// Module instance. SplusObject supplies the signal lists, SplusThreadStartCode,
    /// ObjectCatchHandler and ObjectFinallyHandler, which every handler below uses in the same
    /// try/catch/finally pattern.
    /// </summary>
    public class UserModuleClass_BG_UHD_QVP_4X2 : SplusObject
    {
        /// <summary>
        /// Static, so a single lock object is shared by every instance of this module class rather
        /// than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        #region Variables

        /// <summary>
        /// Digital inputs stay null until LogosSplusInitialize constructs them, and only their push
        /// (rising) edge is handled, so a release sends nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        Crestron.Logos.SplusObjects.DigitalInput FACTORY_RESET;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_A;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_B;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_C;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_D;
        Crestron.Logos.SplusObjects.DigitalInput QUAD_DEFAULT_SCREEN;
        /// <summary>
        /// Analog inputs are read through UshortValue, so the value sent is always between 0 and
        /// 65535 and is never negative.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_A;
        Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_B;
        Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_C;
        Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_D;
        Crestron.Logos.SplusObjects.AnalogInput SET_OUTPUT_RESOLUTION;
        Crestron.Logos.SplusObjects.AnalogInput RECALL_PRESET;
        /// <summary>
        /// Only output of the module; every handler builds its own complete command line and passes
        /// it to UpdateValue.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        
        /// <summary>
        /// Holds a structure with no fields, built in LogosSplusInitialize and handed to the base
        /// NVRAM property at the end of it.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;

        #region User Variables
        
        
        #endregion
        
        #region System Variables
        
        /// <summary>
        /// Digital input indexes 0 to 6 are used both as constructor indexes and as keys in
        /// m_DigitalInputList, so each must be unique within the digital inputs.
        /// </summary>
        const uint REBOOT__DigitalInput__ = 0;
        const uint FACTORY_RESET__DigitalInput__ = 1;
        const uint FULL_SCREEN_A__DigitalInput__ = 2;
        const uint FULL_SCREEN_B__DigitalInput__ = 3;
        const uint FULL_SCREEN_C__DigitalInput__ = 4;
        const uint FULL_SCREEN_D__DigitalInput__ = 5;
        const uint QUAD_DEFAULT_SCREEN__DigitalInput__ = 6;
        /// <summary>
        /// Analog indexes restart at 0 because they are keyed in the separate m_AnalogInputList;
        /// overlapping with digital numbers is therefore expected.
        /// </summary>
        const uint SET_VIDEO_ROUTING_A__AnalogSerialInput__ = 0;
        const uint SET_VIDEO_ROUTING_B__AnalogSerialInput__ = 1;
        const uint SET_VIDEO_ROUTING_C__AnalogSerialInput__ = 2;
        const uint SET_VIDEO_ROUTING_D__AnalogSerialInput__ = 3;
        const uint SET_OUTPUT_RESOLUTION__AnalogSerialInput__ = 4;
        const uint RECALL_PRESET__AnalogSerialInput__ = 5;
        /// <summary>
        /// Index 0 for the string output is keyed in m_StringOutputList, yet another separate list.
        /// </summary>
        const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        
        #endregion
        #endregion  
        
        #region Event Handlers
        
        /// <summary>
        /// Push handler: casts the event info, opens a thread context, sends the command, then lets
        /// ObjectCatchHandler take any exception and ObjectFinallyHandler run whether or not the
        /// body failed. Returns this because the handler wrapper expects an object result.
        /// </summary>
        object REBOOT_OnPush_0 ( Object __EventInfo__ )
        {
            // The cast sits before the try, so an argument that is not SignalEventArgs throws to
            // the caller without reaching ObjectCatchHandler or ObjectFinallyHandler.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Must run before the body; the returned context is the one whose SourceCodeLine
                // is set ahead of each statement.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 166;
                // The command text is followed by carriage return and line feed, the terminator
                // every command in this class uses.
                TX__DOLLAR__  .UpdateValue ( "#REBOOT\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same pattern as the reboot handler; only the command text differs.
        /// </summary>
        object FACTORY_RESET_OnPush_1 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 171;
                TX__DOLLAR__  .UpdateValue ( "#FACTORY_RESET\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Full-screen handlers A to D send "P " plus their letter, so a push on FULL_SCREEN_A
        /// sends "P A" then CR LF.
        /// </summary>
        object FULL_SCREEN_A_OnPush_2 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 176;
                TX__DOLLAR__  .UpdateValue ( "P A\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the A handler with letter B.
        /// </summary>
        object FULL_SCREEN_B_OnPush_3 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 181;
                TX__DOLLAR__  .UpdateValue ( "P B\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the A handler with letter C.
        /// </summary>
        object FULL_SCREEN_C_OnPush_4 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 186;
                TX__DOLLAR__  .UpdateValue ( "P C\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the A handler with letter D.
        /// </summary>
        object FULL_SCREEN_D_OnPush_5 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 191;
                TX__DOLLAR__  .UpdateValue ( "P D\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Uses the same "P " prefix as the full-screen commands, with the letter Q.
        /// </summary>
        object QUAD_DEFAULT_SCREEN_OnPush_6 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 196;
                TX__DOLLAR__  .UpdateValue ( "P Q\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Change handler: formats the new analog value as decimal text and appends it to "R A ",
        /// so a value of 3 sends "R A 3" then CR LF. Runs on every change, including a change to 0,
        /// which sends "R A 0".
        /// </summary>
        object SET_VIDEO_ROUTING_A_OnChange_7 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_6__;
                // A new temporary ASCII string is built on each event, so nothing from an earlier
                // event is reused.
                __SPLS_TMPSTR_6__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 212;
                // The ushort is cast to int and formatted with "{0:d}", which gives plain digits
                // with no sign or padding.
                MakeString ( __SPLS_TMPSTR_6__ , "{0:d}", (int)SET_VIDEO_ROUTING_A  .UshortValue) ; 
                __context__.SourceCodeLine = 213;
                TX__DOLLAR__  .UpdateValue ( "R A " + __SPLS_TMPSTR_6__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the routing A handler, with prefix "R B ".
        /// </summary>
        object SET_VIDEO_ROUTING_B_OnChange_8 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_7__;
                __SPLS_TMPSTR_7__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 221;
                MakeString ( __SPLS_TMPSTR_7__ , "{0:d}", (int)SET_VIDEO_ROUTING_B  .UshortValue) ; 
                __context__.SourceCodeLine = 222;
                TX__DOLLAR__  .UpdateValue ( "R B " + __SPLS_TMPSTR_7__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the routing A handler, with prefix "R C ".
        /// </summary>
        object SET_VIDEO_ROUTING_C_OnChange_9 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_8__;
                __SPLS_TMPSTR_8__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 230;
                MakeString ( __SPLS_TMPSTR_8__ , "{0:d}", (int)SET_VIDEO_ROUTING_C  .UshortValue) ; 
                __context__.SourceCodeLine = 231;
                TX__DOLLAR__  .UpdateValue ( "R C " + __SPLS_TMPSTR_8__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Same as the routing A handler, with prefix "R D ".
        /// </summary>
        object SET_VIDEO_ROUTING_D_OnChange_10 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_9__;
                __SPLS_TMPSTR_9__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 240;
                MakeString ( __SPLS_TMPSTR_9__ , "{0:d}", (int)SET_VIDEO_ROUTING_D  .UshortValue) ; 
                __context__.SourceCodeLine = 241;
                TX__DOLLAR__  .UpdateValue ( "R D " + __SPLS_TMPSTR_9__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Sends "#SET_OUTPUT_RES " followed by the decimal value; for example, 2 sends
        /// "#SET_OUTPUT_RES 2" then CR LF.
        /// </summary>
        object SET_OUTPUT_RESOLUTION_OnChange_11 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_10__;
                __SPLS_TMPSTR_10__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 249;
                MakeString ( __SPLS_TMPSTR_10__ , "{0:d}", (int)SET_OUTPUT_RESOLUTION  .UshortValue) ; 
                __context__.SourceCodeLine = 250;
                TX__DOLLAR__  .UpdateValue ( "#SET_OUTPUT_RES " + __SPLS_TMPSTR_10__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Sends "P " followed by the number, the same prefix the full-screen commands use with
        /// letters. A value of 4 sends "P 4" then CR LF.
        /// </summary>
        object RECALL_PRESET_OnChange_12 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPSTR_11__;
                __SPLS_TMPSTR_11__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
                
                
                __context__.SourceCodeLine = 257;
                MakeString ( __SPLS_TMPSTR_11__ , "{0:d}", (int)RECALL_PRESET  .UshortValue) ; 
                __context__.SourceCodeLine = 258;
                TX__DOLLAR__  .UpdateValue ( "P " + __SPLS_TMPSTR_11__  + "\u000D\u000A"  ) ; 
                
                
    
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        #endregion
        
        #region Functions
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, an int truth value rather than a bool.
        /// </summary>
        public int IsNull (object obj)
        { return (obj == null) ? 1 : 0; }
        
        #endregion
        
        #region Helper Functions
        
        #endregion
        
        /// <summary>
        /// Order matters. Every signal field must be constructed before its OnDigitalPush or
        /// OnAnalogChange list is used a few lines later, or that line would throw on a null field.
        /// Each signal is also added to its base-class list under the same index it was built with.
        /// NVRAM attributes are populated and the structure assigned only after all signals and
        /// handlers exist.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            
            // The constructor index and the list key use the same constant, which keeps the signal
            // and its registration in step.
            REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
            m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
            
            FACTORY_RESET = new Crestron.Logos.SplusObjects.DigitalInput( FACTORY_RESET__DigitalInput__, this );
            m_DigitalInputList.Add( FACTORY_RESET__DigitalInput__, FACTORY_RESET );
            
            FULL_SCREEN_A = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_A__DigitalInput__, this );
            m_DigitalInputList.Add( FULL_SCREEN_A__DigitalInput__, FULL_SCREEN_A );
            
            FULL_SCREEN_B = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_B__DigitalInput__, this );
            m_DigitalInputList.Add( FULL_SCREEN_B__DigitalInput__, FULL_SCREEN_B );
            
            FULL_SCREEN_C = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_C__DigitalInput__, this );
            m_DigitalInputList.Add( FULL_SCREEN_C__DigitalInput__, FULL_SCREEN_C );
            
            FULL_SCREEN_D = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_D__DigitalInput__, this );
            m_DigitalInputList.Add( FULL_SCREEN_D__DigitalInput__, FULL_SCREEN_D );
            
            QUAD_DEFAULT_SCREEN = new Crestron.Logos.SplusObjects.DigitalInput( QUAD_DEFAULT_SCREEN__DigitalInput__, this );
            m_DigitalInputList.Add( QUAD_DEFAULT_SCREEN__DigitalInput__, QUAD_DEFAULT_SCREEN );
            
            // Analog inputs are registered the same way as the digital ones but in
            // m_AnalogInputList.
            SET_VIDEO_ROUTING_A = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_A__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SET_VIDEO_ROUTING_A__AnalogSerialInput__, SET_VIDEO_ROUTING_A );
            
            SET_VIDEO_ROUTING_B = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_B__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SET_VIDEO_ROUTING_B__AnalogSerialInput__, SET_VIDEO_ROUTING_B );
            
            SET_VIDEO_ROUTING_C = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_C__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SET_VIDEO_ROUTING_C__AnalogSerialInput__, SET_VIDEO_ROUTING_C );
            
            SET_VIDEO_ROUTING_D = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_D__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SET_VIDEO_ROUTING_D__AnalogSerialInput__, SET_VIDEO_ROUTING_D );
            
            SET_OUTPUT_RESOLUTION = new Crestron.Logos.SplusObjects.AnalogInput( SET_OUTPUT_RESOLUTION__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SET_OUTPUT_RESOLUTION__AnalogSerialInput__, SET_OUTPUT_RESOLUTION );
            
            RECALL_PRESET = new Crestron.Logos.SplusObjects.AnalogInput( RECALL_PRESET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RECALL_PRESET__AnalogSerialInput__, RECALL_PRESET );
            
            // The output is registered in m_StringOutputList; it must exist before any handler
            // runs UpdateValue on it.
            TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
            
            
            // Push handlers go on the digital inputs; each input gets exactly one handler, matched
            // by its name.
            REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_0, false ) );
            FACTORY_RESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( FACTORY_RESET_OnPush_1, false ) );
            FULL_SCREEN_A.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_A_OnPush_2, false ) );
            FULL_SCREEN_B.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_B_OnPush_3, false ) );
            FULL_SCREEN_C.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_C_OnPush_4, false ) );
            FULL_SCREEN_D.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_D_OnPush_5, false ) );
            QUAD_DEFAULT_SCREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUAD_DEFAULT_SCREEN_OnPush_6, false ) );
            // Change handlers go on the analog inputs, so any new value, not just a rise, triggers
            // a command.
            SET_VIDEO_ROUTING_A.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_A_OnChange_7, false ) );
            SET_VIDEO_ROUTING_B.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_B_OnChange_8, false ) );
            SET_VIDEO_ROUTING_C.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_C_OnChange_9, false ) );
            SET_VIDEO_ROUTING_D.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_D_OnChange_10, false ) );
            SET_OUTPUT_RESOLUTION.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_OUTPUT_RESOLUTION_OnChange_11, false ) );
            RECALL_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( RECALL_PRESET_OnChange_12, false ) );
            // Runs after every signal and handler is in place, just before the structure is
            // exposed through NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Left empty, so this class adds nothing to this initialization step.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Only forwards its arguments to the base class; no signal exists until
        /// LogosSplusInitialize runs.
        /// </summary>
        public UserModuleClass_BG_UHD_QVP_4X2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        
        /// <summary>
        /// Has no members, so the structure passed to NVRAM carries no stored values.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        
        /// <summary>
        /// Hides the CEvent methods with new rather than override and turns their bool results into
        /// 1 or 0. A call made through a plain CEvent reference still reaches the base methods and
        /// gets a bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
            
        /// <summary>
        /// Same int-result wrapping as __CEvent__, applied to CMutex; only WaitForMutex's bool
        /// becomes 1 or 0, since the other two return nothing.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
            
    }
}
