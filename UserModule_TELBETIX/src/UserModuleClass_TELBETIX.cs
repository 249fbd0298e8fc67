/*
 * Turns control-system signals into newline-terminated text commands for a device with twelve
 * numbered input channels and twelve numbered output channels, and turns the device's replies back
 * into feedback signals. Push and change handlers build commands such as "SET ILEVEL 3 40" or "INC
 * OLEVEL 2 5" and write them to TX$. The array index of the signal that fired becomes the channel
 * number. A single looping handler drains RX$ one line at a time and passes each line to
 * STRINGPARSING. That parser updates mute, level and preset feedback, or passes XLEVEL/XMUTE lines
 * unchanged to EXTENSIONTX$. LogosSplusInitialize must run first, since it creates every signal,
 * registers it under its join number and attaches the handlers.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;

namespace UserModule_TELBETIX
{
    /// <summary>
    /// Holds one module instance's signals and handlers. Channel-indexed signal arrays are 1-based:
    /// index 1 is channel 1, and the same index is used as the channel number in outgoing commands
    /// and when parsing replies.
    /// </summary>
    public class UserModuleClass_TELBETIX : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// String signals are numbered in the same space as analog signals. RX$ is string input 0
        /// while PRESET is analog input 1, and EXTENSIONTX$ and TX$ are string outputs 0 and 1
        /// while PRESETFB is analog output 2.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint EXTENSIONTX__DOLLAR____AnalogSerialOutput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 1;
        const uint SYSCONNECT__DigitalInput__ = 0;
        const uint SYSDISCONNECT__DigitalInput__ = 1;
        const uint GETALL__DigitalInput__ = 2;
        /// <summary>
        /// Each per-channel digital input block is 12 joins wide. MUTEINON uses 3..14, MUTEINOFF
        /// 15..26, MUTEOUTON 27..38, and so on up to VOLOUTDW at 87..98.
        /// </summary>
        const uint MUTEINON__DigitalInput__ = 3;
        const uint MUTEINOFF__DigitalInput__ = 15;
        const uint MUTEOUTON__DigitalInput__ = 27;
        const uint MUTEOUTOFF__DigitalInput__ = 39;
        const uint VOLINUP__DigitalInput__ = 51;
        const uint VOLINDW__DigitalInput__ = 63;
        const uint VOLOUTUP__DigitalInput__ = 75;
        const uint VOLOUTDW__DigitalInput__ = 87;
        /// <summary>
        /// PRESET takes analog input 1. VOLIN spans 2..13 and VOLOUT spans 14..25.
        /// </summary>
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint VOLIN__AnalogSerialInput__ = 2;
        const uint VOLOUT__AnalogSerialInput__ = 14;
        /// <summary>
        /// MUTEINOFFFB__DigitalOutput__ (12) is both the start of its own block and the size of
        /// every channel array created in LogosSplusInitialize, because MUTEINONFB starts at 0.
        /// MUTEOUTONFB and MUTEOUTOFFFB start at 24 and 36.
        /// </summary>
        const uint MUTEINONFB__DigitalOutput__ = 0;
        const uint MUTEINOFFFB__DigitalOutput__ = 12;
        const uint MUTEOUTONFB__DigitalOutput__ = 24;
        const uint MUTEOUTOFFFB__DigitalOutput__ = 36;
        /// <summary>
        /// PRESETFB is analog output 2. VOLINFB spans 3..14 and VOLOUTFB spans 15..26, after the
        /// two string outputs at 0 and 1.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 2;
        const uint VOLINFB__AnalogSerialOutput__ = 3;
        const uint VOLOUTFB__AnalogSerialOutput__ = 15;
        /// <summary>
        /// Parameter join whose value is the step size sent with every INC/DEC level command.
        /// </summary>
        const uint STEPINCREMENT__Parameter__ = 10;
        
        /// <summary>
        /// Receive buffer filled by the device. It can hold up to 10000 characters and is read only
        /// by RX__DOLLAR___OnChange_14 through Gather.
        /// </summary>
        BufferInput RX__DOLLAR__;
        /// <summary>
        /// Gets untouched copies of any received line containing "XLEVEL " or "XMUTE ", so another
        /// module can handle those replies.
        /// </summary>
        StringOutput EXTENSIONTX__DOLLAR__;
        /// <summary>
        /// Every command to the device goes out here, each ending in "\n".
        /// </summary>
        StringOutput TX__DOLLAR__;
        DigitalInput SYSCONNECT;
        DigitalInput SYSDISCONNECT;
        DigitalInput GETALL;
        /// <summary>
        /// Twelve push buttons per array, one per channel. Each push sends a SET …MUTE command
        /// followed by a GET for that channel.
        /// </summary>
        InOutArray<DigitalInput> MUTEINON;
        InOutArray<DigitalInput> MUTEINOFF;
        InOutArray<DigitalInput> MUTEOUTON;
        InOutArray<DigitalInput> MUTEOUTOFF;
        InOutArray<DigitalInput> VOLINUP;
        InOutArray<DigitalInput> VOLINDW;
        InOutArray<DigitalInput> VOLOUTUP;
        InOutArray<DigitalInput> VOLOUTDW;
        AnalogInput PRESET;
        /// <summary>
        /// Per-channel level set-points. Only values from 0 to 100 are acted on.
        /// </summary>
        InOutArray<AnalogInput> VOLIN;
        InOutArray<AnalogInput> VOLOUT;
        /// <summary>
        /// The ON and OFF feedback arrays are written as a pair by MUTEINFB/MUTEOUTFB, so for any
        /// channel that has received a reply, exactly one of the two is high.
        /// </summary>
        InOutArray<DigitalOutput> MUTEINONFB;
        InOutArray<DigitalOutput> MUTEINOFFFB;
        InOutArray<DigitalOutput> MUTEOUTONFB;
        InOutArray<DigitalOutput> MUTEOUTOFFFB;
        AnalogOutput PRESETFB;
        /// <summary>
        /// Per-channel level feedback. It is set immediately when a level is sent and overwritten
        /// by ILEVEL/OLEVEL replies. The up/down handlers use it to decide whether a step is still
        /// possible.
        /// </summary>
        InOutArray<AnalogOutput> VOLINFB;
        InOutArray<AnalogOutput> VOLOUTFB;
        /// <summary>
        /// Holds the current received line, at most 50 characters. It is shared state:
        /// STRINGPARSING receives this same object as its argument, and PARAMETERPARSING consumes
        /// tokens from its front, so each call shortens it.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        UShortParameter STEPINCREMENT;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Sends a relative level step for one channel, for example FUNC "INC", CMD "I", I 2 with
        /// STEPINCREMENT 5, which gives "INC ILEVEL 2 5\n". Feedback is not changed here. It only
        /// moves when the device's ILEVEL/OLEVEL reply is parsed.
        /// </summary>
        private void CMDVOLINCDECIO ( SplusExecutionContext __context__, CrestronString FUNC__DOLLAR__ , CrestronString CMD__DOLLAR__ , ushort I )
            { 
            
            __context__.SourceCodeLine = 108;
            MakeString ( TX__DOLLAR__ , "{0} {1}LEVEL {2:d} {3:d}\n", FUNC__DOLLAR__ , CMD__DOLLAR__ , (short)( I ) , (short)( STEPINCREMENT  .Value ) ) ; 
            
            }
            
        /// <summary>
        /// Sets a channel's mute and then immediately asks for its state. The feedback outputs are
        /// updated only from the reply to that GET, never directly here.
        /// </summary>
        private void CMDMUTE ( SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , CrestronString ACCION__DOLLAR__ )
            { 
            
            __context__.SourceCodeLine = 113;
            MakeString ( TX__DOLLAR__ , "SET {0}MUTE {1:d} {2}\n", CMD__DOLLAR__ , (short)( I ) , ACCION__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 114;
            // Pause between the SET and the GET so the device can process the change first. S+
            // Delay counts in hundredths of a second, so this is about 0.1 s.
            Functions.Delay ( (ushort)( 10 ) ) ; 
            __context__.SourceCodeLine = 115;
            MakeString ( TX__DOLLAR__ , "GET {0}MUTE {1:d}\n", CMD__DOLLAR__ , (short)( I ) ) ; 
            
            }
            
        /// <summary>
        /// Sends an absolute level, for example CMD "O", I 4, VALUE 75, which gives "SET OLEVEL 4
        /// 75\n".
        /// </summary>
        private void CMDVOLUMEN ( SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , ushort VALUE )
            { 
            
            __context__.SourceCodeLine = 120;
            MakeString ( TX__DOLLAR__ , "SET {0}LEVEL {1:d} {2:d}\n", CMD__DOLLAR__ , (short)( I ) , (short)( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Takes the first space-delimited token off the front of COMMAND$ and returns it including
        /// its trailing space. For "IMUTE 3 YES\n" it returns "IMUTE " and leaves "3 YES\n". That
        /// is why the comparisons in STRINGPARSING include a trailing space.
        /// </summary>
        private CrestronString PARAMETERPARSING ( SplusExecutionContext __context__ )
            { 
            // Capacity of 15 characters, so a longer token is limited to what this string can
            // hold.
            CrestronString RETURN__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 126;
            // Find gives the 1-based position of the first space. Left takes everything up to and
            // including that space. Remove then cuts that prefix from COMMAND$ and returns it.
            RETURN__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ , Functions.Find( " " , COMMAND__DOLLAR__ ) )  , COMMAND__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 127;
            return ( RETURN__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets input-channel mute feedback. OFF is derived from ON through Not, so the pair always
        /// shows complementary states.
        /// </summary>
        private void MUTEINFB ( SplusExecutionContext __context__, ushort I , ushort VALUE )
            { 
            
            __context__.SourceCodeLine = 132;
            MUTEINONFB [ I] . Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 133;
            MUTEINOFFFB [ I] . Value = (ushort) ( Functions.Not( MUTEINONFB [ I ] .Value )) ; 
            
            }
            
        /// <summary>
        /// Same as MUTEINFB, but for the output-channel mute feedback pair.
        /// </summary>
        private void MUTEOUTFB ( SplusExecutionContext __context__, ushort I , ushort VALUE )
            { 
            
            __context__.SourceCodeLine = 138;
            MUTEOUTONFB [ I] . Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 139;
            MUTEOUTOFFFB [ I] . Value = (ushort) ( Functions.Not( MUTEOUTONFB [ I ] .Value )) ; 
            
            }
            
        /// <summary>
        /// Handles one received line. Lines mentioning XLEVEL/XMUTE are forwarded as they are.
        /// Every other line is split into a function token, a channel token and a value, and the
        /// matching feedback is updated. Lines with an unknown function, or a mute value other than
        /// YES/NO, change nothing.
        /// </summary>
        private void STRINGPARSING ( SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ )
            { 
            CrestronString FUNC__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            CrestronString I = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            CrestronString VALUE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            CrestronString PARAMSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            
            ushort IND = 0;
            
            
            __context__.SourceCodeLine = 147;
            // Cuts everything up to and including "DATA " off the shared command string, so the
            // token parsing below starts at the function name.
            PARAMSTRING  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 149;
            // This test and the XMUTE one below run on the string after the DATA cut. A match
            // sends the whole remaining line, newline included, to EXTENSIONTX$ and skips all
            // parsing.
            if ( Functions.TestForTrue  ( ( Functions.Find( "XLEVEL " , COMMAND__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 151;
                MakeString ( EXTENSIONTX__DOLLAR__ , "{0}", COMMAND__DOLLAR__ ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 153;
                if ( Functions.TestForTrue  ( ( Functions.Find( "XMUTE " , COMMAND__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 155;
                    MakeString ( EXTENSIONTX__DOLLAR__ , "{0}", COMMAND__DOLLAR__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 160;
                    // These two calls must run in this order. The first takes the function token
                    // ("ILEVEL ") and the second takes the channel token ("3 "), each shortening
                    // COMMAND$ for the next step.
                    FUNC__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 161;
                    I  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 162;
                    // Takes everything before the newline as the value. For remaining "YES\n",
                    // Find gives 4, Left(…, 3) is "YES", and after removal only "\n" is left.
                    VALUE  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ , (Functions.Find( "\n" , COMMAND__DOLLAR__ ) - 1 ))  , COMMAND__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 164;
                    // Atoi reads the digits and ignores the trailing space, so "3 " becomes
                    // channel 3. That number directly indexes the 1-based feedback arrays.
                    IND = (ushort) ( Functions.Atoi( I ) ) ; 
                    __context__.SourceCodeLine = 166;
                    // Token values keep their trailing space from PARAMETERPARSING, so the
                    // literals here must end in a space to match.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FUNC__DOLLAR__ == "IMUTE " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 168;
                        // Only the exact values YES and NO change mute feedback. Any other value
                        // leaves both outputs as they were.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == "YES" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 170;
                            MUTEINFB (  __context__ , (ushort)( IND ), (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 172;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == "NO" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 174;
                                MUTEINFB (  __context__ , (ushort)( IND ), (ushort)( 0 )) ; 
                                }
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 178;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FUNC__DOLLAR__ == "OMUTE " ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 180;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == "YES" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 182;
                                MUTEOUTFB (  __context__ , (ushort)( IND ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 184;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == "NO" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 186;
                                    MUTEOUTFB (  __context__ , (ushort)( IND ), (ushort)( 0 )) ; 
                                    }
                                
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 190;
                            // Preset replies update PRESETFB from the parsed value. The channel
                            // index is not used here.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FUNC__DOLLAR__ == "PRESET " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 192;
                                PRESETFB . Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 195;
                                // Level replies overwrite the level feedback that VOLIN_OnChange_1
                                // set optimistically. This also keeps VOLINUP/VOLINDW limits in
                                // step with the device.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FUNC__DOLLAR__ == "ILEVEL " ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 197;
                                    VOLINFB [ IND] . Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 200;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FUNC__DOLLAR__ == "OLEVEL " ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 202;
                                        VOLOUTFB [ IND] . Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                        }
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Recalls a preset on the device and then asks for the current preset. PRESETFB changes
        /// only when the reply is parsed.
        /// </summary>
        private object PRESET_OnChange_0 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                // Every handler starts by entering the S+ execution context for the signal event,
                // and the finally block hands the event back through ObjectFinallyHandler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                 
                __context__.SourceCodeLine = 213;
                // Only presets 1 to 99 are sent. A value of 0 or anything above 99 is ignored, and
                // nothing goes to TX$.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt ( PRESET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt ( PRESET  .UshortValue <= 99 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 215;
                    MakeString ( TX__DOLLAR__ , "SET PRESET {0:d}\n", (short)( PRESET  .UshortValue ) ) ; 
                    __context__.SourceCodeLine = 216;
                    // About 0.1 s between the SET and the read-back GET, as in CMDMUTE.
                    Functions.Delay ( (ushort)( 10 ) ) ; 
                    __context__.SourceCodeLine = 217;
                    MakeString ( TX__DOLLAR__ , "GET PRESET\n" ) ; 
                    } 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a new absolute level for the input channel whose VOLIN element changed.
    /// </summary>
    private object VOLIN_OnChange_1 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort VALUE = 0;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 224;
            // The index of the array element that raised the event, 1-based, which becomes the
            // channel number in the command.
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 225;
            VALUE = (ushort) ( VOLIN[ I ] .UshortValue ) ; 
            __context__.SourceCodeLine = 226;
            // A value above 100 is dropped completely: no command is sent and the feedback is left
            // unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt ( VALUE >= 0 )) && Functions.TestForTrue( Functions.BoolToInt ( VALUE <= 100 )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 228;
                CMDVOLUMEN (  __context__ , "I", (ushort)( I ), (ushort)( VALUE )) ; 
                __context__.SourceCodeLine = 229;
                // Feedback is set right away to the requested value, before any reply, so the
                // up/down limits see the new level immediately.
                VOLINFB [ I] . Value = (ushort) ( VALUE ) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Same as VOLIN_OnChange_1, but sends "O" levels and updates VOLOUTFB.
    /// </summary>
    private object VOLOUT_OnChange_2 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort VALUE = 0;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 236;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 237;
            VALUE = (ushort) ( VOLOUT[ I ] .UshortValue ) ; 
            __context__.SourceCodeLine = 238;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt ( VALUE >= 0 )) && Functions.TestForTrue( Functions.BoolToInt ( VALUE <= 100 )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 240;
                CMDVOLUMEN (  __context__ , "O", (ushort)( I ), (ushort)( VALUE )) ; 
                __context__.SourceCodeLine = 241;
                VOLOUTFB [ I] . Value = (ushort) ( VALUE ) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends "SYSTEM CONNECT\n" once for each rising edge.
    /// </summary>
    private object SYSCONNECT_OnPush_3 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 247;
            MakeString ( TX__DOLLAR__ , "SYSTEM CONNECT\n" ) ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends "SYSTEM DISCONNECT\n" once for each rising edge.
    /// </summary>
    private object SYSDISCONNECT_OnPush_4 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 252;
            MakeString ( TX__DOLLAR__ , "SYSTEM DISCONNECT\n" ) ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Asks the device for every state. The replies arrive on RX$ and fill the feedback outputs
    /// through STRINGPARSING.
    /// </summary>
    private object GETALL_OnPush_5 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 257;
            MakeString ( TX__DOLLAR__ , "GET ALL\n" ) ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Mutes the input channel whose button was pressed, for example a push on element 5 sends "SET
    /// IMUTE 5 YES" and then "GET IMUTE 5".
    /// </summary>
    private object MUTEINON_OnPush_6 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 263;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 264;
            CMDMUTE (  __context__ , "I", (ushort)( I ), "YES") ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Unmutes the pressed input channel by sending NO, followed by a GET.
    /// </summary>
    private object MUTEINOFF_OnPush_7 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 270;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 271;
            CMDMUTE (  __context__ , "I", (ushort)( I ), "NO") ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Mutes the pressed output channel by sending YES for "O", followed by a GET.
    /// </summary>
    private object MUTEOUTON_OnPush_8 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 277;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 278;
            CMDMUTE (  __context__ , "O", (ushort)( I ), "YES") ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Unmutes the pressed output channel by sending NO for "O", followed by a GET.
    /// </summary>
    private object MUTEOUTOFF_OnPush_9 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 284;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 285;
            CMDMUTE (  __context__ , "O", (ushort)( I ), "NO") ; 
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Steps an input level up by STEPINCREMENT, unless the known level has reached 100.
    /// </summary>
    private object VOLINUP_OnPush_10 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 291;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 292;
            // The limit uses the last known feedback, not the level after the step. At 98 with a
            // step of 10 the INC is still sent, and the device determines the resulting level.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VOLINFB[ I ].Value < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 294;
                CMDVOLINCDECIO (  __context__ , "INC", "I", (ushort)( I )) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Steps an input level down, unless the known level is 0.
    /// </summary>
    private object VOLINDW_OnPush_11 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 301;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 302;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VOLINFB[ I ].Value > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 304;
                CMDVOLINCDECIO (  __context__ , "DEC", "I", (ushort)( I )) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Steps an output level up, unless VOLOUTFB for that channel has reached 100.
    /// </summary>
    private object VOLOUTUP_OnPush_12 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 311;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 312;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VOLOUTFB[ I ].Value < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 314;
                CMDVOLINCDECIO (  __context__ , "INC", "O", (ushort)( I )) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Steps an output level down, unless VOLOUTFB for that channel is 0.
    /// </summary>
    private object VOLOUTDW_OnPush_13 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        ushort I = 0;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 321;
            I  = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
            
            __context__.SourceCodeLine = 322;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VOLOUTFB[ I ].Value > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 324;
                CMDVOLINCDECIO (  __context__ , "DEC", "O", (ushort)( I )) ; 
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Reads the receive buffer forever, one newline-terminated line at a time. Each line goes to
    /// STRINGPARSING in arrival order.
    /// </summary>
    private object RX__DOLLAR___OnChange_14 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 343;
            // The loop never exits. Gather waits until a "\n" is in RX$, so the handler sits idle
            // between lines rather than returning.
            while ( Functions.TestForTrue  ( ( 1)  ) ) 
                { 
                __context__.SourceCodeLine = 345;
                try 
                    { 
                    __context__.SourceCodeLine = 347;
                    // Gather removes everything through the first "\n" from the buffer and returns
                    // it, delimiter included. The newline is what lets STRINGPARSING find the end
                    // of the value.
                    COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\n" , RX__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 348;
                    STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
                    } 
                
                catch (Exception __splus_exception__)
                    {
                    SimplPlusException __splus_exceptionobj__ = new SimplPlusException(__splus_exception__, this);
                    __context__.SourceCodeLine = 352;
                    // A failure on one line is traced and the loop continues, so one bad reply
                    // does not stop later lines from being parsed.
                    Trace( "Error Processing Data Change Rx$\r\n") ; 
                    
                    }
                
                __context__.SourceCodeLine = 343;
                } 
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Startup entry. It only waits for initialization to finish, because all work happens in the
    /// signal handlers.
    /// </summary>
    public override object FunctionMain (  object __obj__ )
    {
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 366;
            WaitForInitializationComplete ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
    /// <summary>
    /// Builds the module's signals. Each one is created with its join number and added to the base
    /// class's list under that number, and then the handlers are attached. Handlers cannot fire
    /// before this has registered them.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        List<InOutArray<AnalogInput>> analoginputlist = new List<InOutArray<AnalogInput>> ();
        List<InOutArray<AnalogOutput>> analogoutputlist = new List<InOutArray<AnalogOutput>> ();
        List<InOutArray<DigitalInput>> digitalinputlist = new List<InOutArray<DigitalInput>> ();
        List<InOutArray<DigitalOutput>> digitaloutputlist = new List<InOutArray<DigitalOutput>> ();
        List<InOutArray<StringInput>> stringinputlist = new List<InOutArray<StringInput>> ();
        List<InOutArray<StringOutput>> stringoutputlist = new List<InOutArray<StringOutput>> ();
        _SplusNVRAM = new SplusNVRAM( this );
        // Shared line buffer for received data, 50 characters. It is read and consumed by the
        // parsing methods.
        COMMAND__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        SYSCONNECT = new DigitalInput( SYSCONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( SYSCONNECT__DigitalInput__, SYSCONNECT );
        
        SYSDISCONNECT = new DigitalInput( SYSDISCONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( SYSDISCONNECT__DigitalInput__, SYSDISCONNECT );
        
        GETALL = new DigitalInput( GETALL__DigitalInput__, this );
        m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
        
        // Every channel array is sized 12, from MUTEINOFFFB__DigitalOutput__. Element i+1 gets
        // join start+i, so for MUTEINON element 1 is join 3 and element 12 is join 14.
        MUTEINON = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            // The second argument passes the block's first join to the input, alongside its own
            // join.
            MUTEINON[i+1] = new DigitalInput( MUTEINON__DigitalInput__ + i, MUTEINON__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEINON__DigitalInput__ + i, MUTEINON[i+1] );
        }
        
        MUTEINOFF = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEINOFF[i+1] = new DigitalInput( MUTEINOFF__DigitalInput__ + i, MUTEINOFF__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEINOFF__DigitalInput__ + i, MUTEINOFF[i+1] );
        }
        
        MUTEOUTON = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEOUTON[i+1] = new DigitalInput( MUTEOUTON__DigitalInput__ + i, MUTEOUTON__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEOUTON__DigitalInput__ + i, MUTEOUTON[i+1] );
        }
        
        MUTEOUTOFF = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEOUTOFF[i+1] = new DigitalInput( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF[i+1] );
        }
        
        VOLINUP = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLINUP[i+1] = new DigitalInput( VOLINUP__DigitalInput__ + i, VOLINUP__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINUP__DigitalInput__ + i, VOLINUP[i+1] );
        }
        
        VOLINDW = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLINDW[i+1] = new DigitalInput( VOLINDW__DigitalInput__ + i, VOLINDW__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINDW__DigitalInput__ + i, VOLINDW[i+1] );
        }
        
        VOLOUTUP = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLOUTUP[i+1] = new DigitalInput( VOLOUTUP__DigitalInput__ + i, VOLOUTUP__DigitalInput__, this );
            m_DigitalInputList.Add( VOLOUTUP__DigitalInput__ + i, VOLOUTUP[i+1] );
        }
        
        VOLOUTDW = new InOutArray<DigitalInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLOUTDW[i+1] = new DigitalInput( VOLOUTDW__DigitalInput__ + i, VOLOUTDW__DigitalInput__, this );
            m_DigitalInputList.Add( VOLOUTDW__DigitalInput__ + i, VOLOUTDW[i+1] );
        }
        
        // Feedback arrays follow the same 1-based layout, so channel n in a reply writes element
        // n.
        MUTEINONFB = new InOutArray<DigitalOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEINONFB[i+1] = new DigitalOutput( MUTEINONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEINONFB__DigitalOutput__ + i, MUTEINONFB[i+1] );
        }
        
        MUTEINOFFFB = new InOutArray<DigitalOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEINOFFFB[i+1] = new DigitalOutput( MUTEINOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEINOFFFB__DigitalOutput__ + i, MUTEINOFFFB[i+1] );
        }
        
        MUTEOUTONFB = new InOutArray<DigitalOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEOUTONFB[i+1] = new DigitalOutput( MUTEOUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEOUTONFB__DigitalOutput__ + i, MUTEOUTONFB[i+1] );
        }
        
        MUTEOUTOFFFB = new InOutArray<DigitalOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            MUTEOUTOFFFB[i+1] = new DigitalOutput( MUTEOUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEOUTOFFFB__DigitalOutput__ + i, MUTEOUTOFFFB[i+1] );
        }
        
        PRESET = new AnalogInput( PRESET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
        
        // Analog level arrays use the same 12-wide layout: VOLIN element 1 is join 2, and VOLOUT
        // element 1 is join 14.
        VOLIN = new InOutArray<AnalogInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLIN[i+1] = new AnalogInput( VOLIN__AnalogSerialInput__ + i, VOLIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN__AnalogSerialInput__ + i, VOLIN[i+1] );
        }
        
        VOLOUT = new InOutArray<AnalogInput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLOUT[i+1] = new AnalogInput( VOLOUT__AnalogSerialInput__ + i, VOLOUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLOUT__AnalogSerialInput__ + i, VOLOUT[i+1] );
        }
        
        PRESETFB = new AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
        
        VOLINFB = new InOutArray<AnalogOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLINFB[i+1] = new AnalogOutput( VOLINFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLINFB__AnalogSerialOutput__ + i, VOLINFB[i+1] );
        }
        
        VOLOUTFB = new InOutArray<AnalogOutput>( MUTEINOFFFB__DigitalOutput__, this );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
        {
            VOLOUTFB[i+1] = new AnalogOutput( VOLOUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLOUTFB__AnalogSerialOutput__ + i, VOLOUTFB[i+1] );
        }
        
        // Both string outputs are numbered in the analog-serial output space: EXTENSIONTX$ at 0
        // and TX$ at 1.
        EXTENSIONTX__DOLLAR__ = new StringOutput( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, EXTENSIONTX__DOLLAR__ );
        
        TX__DOLLAR__ = new StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        // The input buffer holds up to 10000 characters waiting for RX__DOLLAR___OnChange_14 to
        // gather them.
        RX__DOLLAR__ = new BufferInput( RX__DOLLAR____AnalogSerialInput__, 10000, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        // STEPINCREMENT is read on every INC/DEC command, so changing it affects later steps only.
        STEPINCREMENT = new UShortParameter( STEPINCREMENT__Parameter__, this );
        m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
        
        
        // PRESET uses a single handler. Each array element below gets its own wrapper around the
        // same handler, which reads the element index from the event.
        PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_OnChange_0, false ) );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN_OnChange_1, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLOUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLOUT_OnChange_2, true ) );
            
        SYSCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSCONNECT_OnPush_3, false ) );
        SYSDISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSDISCONNECT_OnPush_4, false ) );
        GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_5, false ) );
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            MUTEINON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEINON_OnPush_6, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            MUTEINOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEINOFF_OnPush_7, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            MUTEOUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOUTON_OnPush_8, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            MUTEOUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOUTOFF_OnPush_9, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLINUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINUP_OnPush_10, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLINDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINDW_OnPush_11, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLOUTUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLOUTUP_OnPush_12, true ) );
            
        for( uint i = 0; i < MUTEINOFFFB__DigitalOutput__; i++ )
            VOLOUTDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLOUTDW_OnPush_13, true ) );
            
        // Attaching this handler starts the line-reading loop the first time data arrives on RX$.
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_14, true ) );
        
         // The NVRAM structure declares no fields, so nothing here is kept across restarts.
         _SplusNVRAM.PopulateCustomAttributeList( true );
         
         NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Does nothing, because all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class. Signals are
    /// created later, in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_TELBETIX ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an integer in the S+ style rather than a bool.
    /// </summary>
    public int IsNull( object obj ) { return (obj == null) ? 1 : 0; }

    /// <summary>
    /// Structure for values that survive a restart. It declares no members, so it has nothing to
    /// store.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }

    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait report success as 1 and failure as 0 instead of
    /// true/false.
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
    /// Wraps CMutex so that WaitForMutex reports 1 when the mutex is acquired and 0 otherwise.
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
