/*
 * Turns control-system signal changes into text commands that end in "!" and forwards part of the
 * device's replies. LogosSplusInitialize must run first: it creates each signal, registers it
 * under its join index and attaches one handler per input. Each press or value change then runs
 * its handler, which builds a command and writes it to TX_MATRIX. Text arriving on RX_MATRIX takes
 * a separate path: it is cut from its first "Output" onward, sent to TO_SIO, and the buffer is
 * cleared. The handlers share no state other than these signal objects.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_BG_MVS4X4_4KL
{
    /// <summary>
    /// Each handler has the same shape: cast the event, start the execution context, do its work
    /// inside try, hand any exception to ObjectCatchHandler, and call ObjectFinallyHandler in
    /// finally whether or not the work failed.
    /// </summary>
    public class UserModuleClass_BG_MVS4X4_4KL : Crestron.Logos.SplusObjects.SplusObject
    {
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        
        
        
        
        Crestron.Logos.SplusObjects.DigitalInput POWER_ON;
        Crestron.Logos.SplusObjects.DigitalInput POWER_OFF;
        /// <summary>
        /// Reply text from the device collects here; it is created with room for 255 characters and
        /// is emptied by the RX_MATRIX handler after each pass.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX_MATRIX;
        Crestron.Logos.SplusObjects.AnalogInput VIDEOWALL_MODE;
        Crestron.Logos.SplusObjects.AnalogInput STORE_PRESET_MODE;
        Crestron.Logos.SplusObjects.AnalogInput RECALL_PRESET_MODE;
        /// <summary>
        /// Indexed from 1 to 4, not from 0; the handler reads the changed index back with
        /// GetLastModifiedArrayIndex.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput TX_MATRIX;
        Crestron.Logos.SplusObjects.StringOutput TO_SIO;
        /// <summary>
        /// Join indices are counted separately for each signal kind, so digital 0 and analog/serial
        /// 0 do not clash; OUTPUT starts at 4 and fills analog/serial joins 4 to 7.
        /// </summary>
        const uint POWER_ON__DigitalInput__ = 0;
        const uint POWER_OFF__DigitalInput__ = 1;
        const uint RX_MATRIX__AnalogSerialInput__ = 0;
        const uint STORE_PRESET_MODE__AnalogSerialInput__ = 1;
        const uint RECALL_PRESET_MODE__AnalogSerialInput__ = 2;
        const uint VIDEOWALL_MODE__AnalogSerialInput__ = 3;
        const uint OUTPUT__AnalogSerialInput__ = 4;
        const uint TX_MATRIX__AnalogSerialOutput__ = 0;
        const uint TO_SIO__AnalogSerialOutput__ = 1;
        /// <summary>
        /// Runs on each press of POWER_ON and sends a single fixed command; the release does not
        /// trigger it.
        /// </summary>
        private object POWER_ON_OnPush_0(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // The context must be started before any other work in the handler, because
                // ObjectFinallyHandler later closes what it opens for this event.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 158;
                TX_MATRIX  .UpdateValue ( "s power 1!"  ) ; 
                
                
            }
            catch(System.Exception __splusExceptionVariable__)
            {
                // The exception is handled here and not rethrown, so one failed command does not
                // reach the caller or stop later events.
                ObjectCatchHandler(__splusExceptionVariable__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ );
                
            }
            // The returned object is unused by the handler itself; every handler returns the
            // module instance.
            return this;
            
        }
        
    /// <summary>
    /// Mirrors the POWER_ON handler, and differs only in the final argument of the command.
    /// </summary>
    private object POWER_OFF_OnPush_1(object __EventInfo__)
    
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 165;
            TX_MATRIX  .UpdateValue ( "s power 0!"  ) ; 
            
            
            }
        catch(System.Exception __splusExceptionVariable__)
            {
            ObjectCatchHandler(__splusExceptionVariable__);
            }
        finally
            {
            ObjectFinallyHandler( __SignalEventArg__ );
            
        }
    return this;
    
    }
    
    /// <summary>
    /// Runs whenever new text lands in RX_MATRIX; it pauses before reading so that a reply split
    /// over several chunks is read as one piece.
    /// </summary>
    private object RX_MATRIX_OnChange_2(object __EventInfo__)
    
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__RX__;
        // Local strings are created again on every event, so neither the reply copy nor the
        // outgoing text carries over between calls.
        VAR__ANYNAME___IP__RX__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 65534, this );
        
        Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__TX__;
        VAR__ANYNAME___IP__TX__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 65534, this );
        
        
        // Holds the 1-based position where "Output" starts; Find gives 0 when the text is absent.
        ushort VAR__ANYNAME___IP__VEC__ = 0;
        
        
        __context__.SourceCodeLine = 182;
        // The two 100-tick waits come before the copy and the search and give the rest of the
        // device reply time to arrive in RX_MATRIX.
        Functions.Delay ( (ushort) ( 100 ) ) ; 
        __context__.SourceCodeLine = 183;
        Functions.Delay ( (ushort) ( 100 ) ) ; 
        __context__.SourceCodeLine = 184;
        // Copies the whole current buffer into the local string before searching, so the search
        // and cut work on one fixed snapshot.
        VAR__ANYNAME___IP__RX__  .UpdateValue ( VAR__ANYNAME___IP__RX__ + RX_MATRIX  ) ; 
        __context__.SourceCodeLine = 185;
        // Example: for the reply "OK Output 2 on", "Output" begins at character 4, so the position
        // is 4.
        VAR__ANYNAME___IP__VEC__ = (ushort) ( Functions.Find( "Output" , VAR__ANYNAME___IP__RX__ ) ) ; 
        __context__.SourceCodeLine = 186;
        // Takes up to 100 characters starting at the found position; with position 4 above the
        // result is "Output 2 on", and a shorter tail is taken whole.
        VAR__ANYNAME___IP__TX__  .UpdateValue ( Functions.Mid ( VAR__ANYNAME___IP__RX__ ,  (int) ( VAR__ANYNAME___IP__VEC__ ) ,  (int) ( 100 ) )  ) ; 
        
        __context__.SourceCodeLine = 188;
        // Only the cut text goes to TO_SIO; anything before "Output" is dropped.
        TO_SIO  .UpdateValue ( VAR__ANYNAME___IP__TX__  ) ; 
        
        __context__.SourceCodeLine = 190;
        // Clearing comes last, after the snapshot is sent, so the next reply is not appended to
        // this one.
        Functions.ClearBuffer ( RX_MATRIX ) ; 
        
        
        }
    catch(System.Exception __splusExceptionVariable__)
        {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
    finally
        {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
    return this;
    
    }
    
    /// <summary>
    /// Sends a store command for the preset number set on STORE_PRESET_MODE; it fires on each
    /// change of the value, not on a press.
    /// </summary>
    private object STORE_PRESET_MODE_OnChange_3(object __EventInfo__)
    
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__SMINT__;
            // Sized for two characters, which is enough for preset numbers 0 to 99.
            VAR__ANYNAME___IP__SMINT__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 2, this );
            
            
            __context__.SourceCodeLine = 201;
            // Formats the analog value as a plain decimal, e.g. 5 becomes "5".
            MakeString (  VAR__ANYNAME___IP__SMINT__ , "{0:d}", STORE_PRESET_MODE  .UshortValue) ; 
            __context__.SourceCodeLine = 202;
            // With the value 5 the command sent is "s save preset 5!".
            TX_MATRIX  .UpdateValue ( "s save preset " + VAR__ANYNAME___IP__SMINT__ + "!"  ) ; 
            
            
            }
        catch(System.Exception __splusExceptionVariable__)
            {
            ObjectCatchHandler(__splusExceptionVariable__);
            }
        finally
            {
            ObjectFinallyHandler( __SignalEventArg__ );
            
            }
        return this;
        
        }
        
    /// <summary>
    /// Works like the store handler but with the recall command; each new value sets off one
    /// recall.
    /// </summary>
    private object RECALL_PRESET_MODE_OnChange_4(object __EventInfo__)
    
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__SMINT__;
                VAR__ANYNAME___IP__SMINT__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 2, this );
                
                
                __context__.SourceCodeLine = 212;
                MakeString (  VAR__ANYNAME___IP__SMINT__ , "{0:d}", RECALL_PRESET_MODE  .UshortValue) ; 
                __context__.SourceCodeLine = 213;
                // Example: a value of 12 sends "s recall preset 12!".
                TX_MATRIX  .UpdateValue ( "s recall preset " + VAR__ANYNAME___IP__SMINT__ + "!"  ) ; 
                
                
                }
            catch(System.Exception __splusExceptionVariable__)
                {
                ObjectCatchHandler(__splusExceptionVariable__);
                }
            finally
                {
                ObjectFinallyHandler( __SignalEventArg__ );
                
                }
            return this;
            
            }
            
    /// <summary>
    /// Handles a change on any of the four OUTPUT inputs: the changed index becomes the output
    /// number and its value becomes the input number in one command.
    /// </summary>
    private object OUTPUT_OnChange_5(object __EventInfo__)
    
                {
                Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    
                    ushort VAR__ANYNAME___IP__PORTINT__ = 0;
                    
                    Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__PORTNBR__;
                    VAR__ANYNAME___IP__PORTNBR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 1, this );
                    
                    Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__PORTDISP__;
                    VAR__ANYNAME___IP__PORTDISP__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 1, this );
                    
                    
                    __context__.SourceCodeLine = 221;
                    // Gives the 1-based index of the element that changed, from 1 to 4.
                    VAR__ANYNAME___IP__PORTINT__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 222;
                    // Both branches yield the same text for index 1, since ItoA(1) is also "1";
                    // e.g. index 3 gives "3".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VAR__ANYNAME___IP__PORTINT__ == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 222;
                        VAR__ANYNAME___IP__PORTDISP__  .UpdateValue ( "1"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 223;
                        VAR__ANYNAME___IP__PORTDISP__  .UpdateValue ( Functions.ItoA (  (int) ( VAR__ANYNAME___IP__PORTINT__ ) )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 224;
                    // Only a value of 0 takes this branch, which puts a "0" in front of the
                    // number.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT[ VAR__ANYNAME___IP__PORTINT__ ] .UshortValue < 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 224;
                        VAR__ANYNAME___IP__PORTNBR__  .UpdateValue ( "0" + Functions.ItoA (  (int) ( OUTPUT[ VAR__ANYNAME___IP__PORTINT__ ] .UshortValue ) )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 225;
                        // A value of 9 is sent as "0" in place of "9".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT[ VAR__ANYNAME___IP__PORTINT__ ] .UshortValue == 9))  ) ) 
                            { 
                            __context__.SourceCodeLine = 225;
                            VAR__ANYNAME___IP__PORTNBR__  .UpdateValue ( "0"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 226;
                            // Values other than 0 and 9 pass through as their decimal text; e.g. 2
                            // becomes "2".
                            VAR__ANYNAME___IP__PORTNBR__  .UpdateValue ( Functions.ItoA (  (int) ( OUTPUT[ VAR__ANYNAME___IP__PORTINT__ ] .UshortValue ) )  ) ; 
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 227;
                    // Example: setting OUTPUT[3] to 2 sends "s in 2 out 3!"; the value comes first
                    // and the index second.
                    MakeString (  TX_MATRIX , "s in {0} out {1}!", VAR__ANYNAME___IP__PORTNBR__ , VAR__ANYNAME___IP__PORTDISP__ ) ; 
                    
                    
                    }
                catch(System.Exception __splusExceptionVariable__)
                    {
                    ObjectCatchHandler(__splusExceptionVariable__);
                    }
                finally
                    {
                    ObjectFinallyHandler( __SignalEventArg__ );
                    
                    }
                return this;
                
                }
                
    /// <summary>
    /// Sends the mode command built from the current VIDEOWALL_MODE value, e.g. 1 gives "s tw mode
    /// 1!".
    /// </summary>
    private object VIDEOWALL_MODE_OnChange_6(object __EventInfo__)
    
                    {
                    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
                    try
                    {
                        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                        
                        Crestron.Logos.SplusObjects.CrestronString VAR__ANYNAME___IP__SMINT__;
                        VAR__ANYNAME___IP__SMINT__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 2, this );
                        
                        
                        __context__.SourceCodeLine = 238;
                        MakeString (  VAR__ANYNAME___IP__SMINT__ , "{0:d}", VIDEOWALL_MODE  .UshortValue) ; 
                        __context__.SourceCodeLine = 239;
                        TX_MATRIX  .UpdateValue ( "s tw mode " + VAR__ANYNAME___IP__SMINT__ + "!"  ) ; 
                        
                        
                        }
                    catch(System.Exception __splusExceptionVariable__)
                        {
                        ObjectCatchHandler(__splusExceptionVariable__);
                        }
                    finally
                        {
                        ObjectFinallyHandler( __SignalEventArg__ );
                        
                        }
                    return this;
                    
                    }
    /// <summary>
    /// Each signal is created and added to its list before any handler is attached, so no handler
    /// can fire on a signal that does not exist yet.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Host name resolution for the platform is set to the socket helper's resolver during
        // setup.
        Crestron.Logos.SplusObjects.SocketInfo __socketinfo__ = new Crestron.Logos.SplusObjects.SocketInfo( 1, this );
        Crestron.SimplSharp.InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( POWER_ON__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
        
        POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( POWER_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
        
        STORE_PRESET_MODE = new Crestron.Logos.SplusObjects.AnalogInput( STORE_PRESET_MODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( STORE_PRESET_MODE__AnalogSerialInput__, STORE_PRESET_MODE );
        
        RECALL_PRESET_MODE = new Crestron.Logos.SplusObjects.AnalogInput( RECALL_PRESET_MODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RECALL_PRESET_MODE__AnalogSerialInput__, RECALL_PRESET_MODE );
        
        VIDEOWALL_MODE = new Crestron.Logos.SplusObjects.AnalogInput( VIDEOWALL_MODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VIDEOWALL_MODE__AnalogSerialInput__, VIDEOWALL_MODE );
        
        // The array holds four elements; element i+1 gets join OUTPUT__AnalogSerialInput__ + i, so
        // OUTPUT[1] is join 4 and OUTPUT[4] is join 7.
        OUTPUT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( OUTPUT__AnalogSerialInput__ + i, OUTPUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT__AnalogSerialInput__ + i, OUTPUT[i+1] );
        }
        
        TX_MATRIX = new Crestron.Logos.SplusObjects.StringOutput( TX_MATRIX__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX_MATRIX__AnalogSerialOutput__, TX_MATRIX );
        
        TO_SIO = new Crestron.Logos.SplusObjects.StringOutput( TO_SIO__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_SIO__AnalogSerialOutput__, TO_SIO );
        
        // The 255 passed here is the buffer's size in characters.
        RX_MATRIX = new Crestron.Logos.SplusObjects.BufferInput( RX_MATRIX__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( RX_MATRIX__AnalogSerialInput__, RX_MATRIX );
        
        
        // Digital inputs are hooked to the push event, analog inputs to value changes and the
        // buffer to serial changes.
        POWER_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWER_ON_OnPush_0, false ) );
        POWER_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWER_OFF_OnPush_1, false ) );
        RX_MATRIX.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RX_MATRIX_OnChange_2, false ) );
        STORE_PRESET_MODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STORE_PRESET_MODE_OnChange_3, false ) );
        RECALL_PRESET_MODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RECALL_PRESET_MODE_OnChange_4, false ) );
        // All four OUTPUT elements share one handler, which tells them apart by the changed index.
        for( uint i = 0; i < 4; i++ )
            OUTPUT[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OUTPUT_OnChange_5, false ) );
            
        VIDEOWALL_MODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VIDEOWALL_MODE_OnChange_6, false ) );
        
        // The NVRAM object is set up last and assigned to NVRAM; it declares no fields of its own.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class unchanged; all
    /// signals are built later in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_BG_MVS4X4_4KL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ){}
    
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Holds no members, so nothing is stored in non-volatile memory beyond what the base class
    /// keeps.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
    
    {
    
    
    public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base ( __caller__ ) {}
    
    
    }
    
    /// <summary>
    /// Returns 1 when the reference is null and 0 otherwise, giving an integer result in place of a
    /// bool.
    /// </summary>
    public int IsNull (  object obj ) 
        {
        
        if ( obj == null ) 
            { 
            return (int)( 1 ) ;
            } 
            
        else 
            { 
            return (int)( 0 ) ;
            }
            
        }
    
    /// <summary>
    /// Wraps the platform event so that its Reset, Set and Wait report success as 1 and failure as
    /// 0; the new methods hide the bool versions when called through this type.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
            
        /// <summary>
        /// Returns 1 if the base Reset succeeded and 0 if it did not.
        /// </summary>
        public new int Reset() { 
            if (!base.Reset()) { 
                return 0; 
            }
            return 1; 
            
        }
        
        public new int Set() { 
            if (!base.Set()) { 
                return 0; 
            }
            return 1; 
            
        }
        
        /// <summary>
        /// Returns 1 if the event was signalled within timeOutInMs milliseconds and 0 if the wait
        /// failed or timed out.
        /// </summary>
        public new int Wait(int timeOutInMs) { 
            if (!base.Wait(timeOutInMs)) {
                return 0; 
            }
            return 1; 
            
        }
        
    }
    /// <summary>
    /// Wraps the platform mutex in the same way as the event wrapper, so WaitForMutex gives 1 or 0;
    /// Close and ReleaseMutex only pass through.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        
        /// <summary>
        /// Returns 1 once the mutex is acquired and 0 if the base wait reports failure; a caller
        /// that gets 1 must later call ReleaseMutex.
        /// </summary>
        public new int WaitForMutex() { 
            if (!base.WaitForMutex()) { 
                return 0; 
            }
            return 1; 
            
        }
        
    }
}
}
