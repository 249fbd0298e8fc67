/*
 * Drives a device over a text protocol in which every line ends in a line feed. Presses and analog
 * changes on the inputs become SET, GET, INC and DEC command lines written to TX$. Lines arriving
 * in the RX$ buffer are parsed back into mute, level, preset and GPO feedback. The RX$ handler
 * loops without end: it gathers one line at a time into the shared COMMAND$ buffer and hands it to
 * STRINGPARSING, which eats that buffer token by token through PARAMETERPARSING and PARSINGVALUE.
 * Lines that contain XLEVEL or XMUTE are passed whole to EXTENSIONTX$ instead. LENGTH carries the
 * unread RX$ size from one line to the next and drives BUSYFB, and LogosSplusInitialize must build
 * every signal and attach every handler before any of this runs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading.Internal;

namespace UserModule_VALMETIX
{
    /// <summary>
    /// Instances are made by the constructor, then wired by LogosSplusInitialize; FunctionMain runs
    /// once initialization completes. The command and feedback state lives in the signal objects
    /// plus the COMMAND$ and LENGTH fields.
    /// </summary>
    public class UserModuleClass_VALMETIX : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// These are join numbers. Each kind of signal has its own numbering, and an array takes a
        /// run of joins that starts at its constant, so each start is the previous start plus that
        /// array's size. For example, the digital inputs SYSCONNECT, SYSDISCONNECT and GETALL are 0
        /// to 2, ONGPO is 3 to 10, OFFGPO is 11 to 18, MUTEINON is 19 to 58, and so on in blocks of
        /// 40.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint EXTENSIONTX__DOLLAR____AnalogSerialOutput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 1;
        const uint SYSCONNECT__DigitalInput__ = 0;
        const uint SYSDISCONNECT__DigitalInput__ = 1;
        const uint GETALL__DigitalInput__ = 2;
        const uint ONGPO__DigitalInput__ = 3;
        const uint OFFGPO__DigitalInput__ = 11;
        const uint MUTEINON__DigitalInput__ = 19;
        const uint MUTEINOFF__DigitalInput__ = 59;
        const uint MUTEOUTON__DigitalInput__ = 99;
        const uint MUTEOUTOFF__DigitalInput__ = 139;
        const uint VOLINUP__DigitalInput__ = 179;
        const uint VOLINDW__DigitalInput__ = 219;
        const uint VOLOUTUP__DigitalInput__ = 259;
        const uint VOLOUTDW__DigitalInput__ = 299;
        /// <summary>
        /// Analog inputs share their numbering with the RX$ buffer at 0, so PRESET is 1, VOLIN
        /// takes 2 to 41 and VOLOUT takes 42 to 81.
        /// </summary>
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint VOLIN__AnalogSerialInput__ = 2;
        const uint VOLOUT__AnalogSerialInput__ = 42;
        /// <summary>
        /// BUSYFB is 0, ONGPOFB is 1 to 8 and OFFGPOFB is 9 to 16. The four mute feedback blocks of
        /// 40 start at 17, 57, 97 and 137.
        /// </summary>
        const uint BUSYFB__DigitalOutput__ = 0;
        const uint ONGPOFB__DigitalOutput__ = 1;
        const uint OFFGPOFB__DigitalOutput__ = 9;
        const uint MUTEINONFB__DigitalOutput__ = 17;
        const uint MUTEINOFFFB__DigitalOutput__ = 57;
        const uint MUTEOUTONFB__DigitalOutput__ = 97;
        const uint MUTEOUTOFFFB__DigitalOutput__ = 137;
        /// <summary>
        /// Analog outputs share their numbering with the string outputs at 0 and 1, so PRESETFB is
        /// 2, VOLINFB is 3 to 42 and VOLOUTFB is 43 to 82.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 2;
        const uint VOLINFB__AnalogSerialOutput__ = 3;
        const uint VOLOUTFB__AnalogSerialOutput__ = 43;
        /// <summary>
        /// Parameter joins are numbered apart from the signals. This one is sent as the step size
        /// in every INC and DEC command.
        /// </summary>
        const uint STEPINCREMENT__Parameter__ = 10;
        
        /// <summary>
        /// Receive buffer sized to 41000 characters in LogosSplusInitialize. The RX$ handler takes
        /// it apart one line at a time.
        /// </summary>
        BufferInput RX__DOLLAR__;
        /// <summary>
        /// Receives the whole reply line, still unparsed, whenever it contains XLEVEL or XMUTE.
        /// </summary>
        StringOutput EXTENSIONTX__DOLLAR__;
        /// <summary>
        /// Every command this module builds is written here as one line ending in a line feed.
        /// </summary>
        StringOutput TX__DOLLAR__;
        DigitalInput SYSCONNECT;
        DigitalInput SYSDISCONNECT;
        DigitalInput GETALL;
        /// <summary>
        /// These arrays are 1-based, and an element's index is the channel number placed in the
        /// command it sends. The GPO arrays have 8 elements and the mute and volume arrays have 40.
        /// </summary>
        InOutArray<DigitalInput> ONGPO;
        InOutArray<DigitalInput> OFFGPO;
        InOutArray<DigitalInput> MUTEINON;
        InOutArray<DigitalInput> MUTEINOFF;
        InOutArray<DigitalInput> MUTEOUTON;
        InOutArray<DigitalInput> MUTEOUTOFF;
        InOutArray<DigitalInput> VOLINUP;
        InOutArray<DigitalInput> VOLINDW;
        InOutArray<DigitalInput> VOLOUTUP;
        InOutArray<DigitalInput> VOLOUTDW;
        /// <summary>
        /// Only values 1 through 99 produce a command.
        /// </summary>
        AnalogInput PRESET;
        InOutArray<AnalogInput> VOLIN;
        InOutArray<AnalogInput> VOLOUT;
        /// <summary>
        /// Goes high when more than 180 characters were still waiting in RX$ after the previous
        /// line was taken.
        /// </summary>
        DigitalOutput BUSYFB;
        /// <summary>
        /// Each ON/OFF feedback pair is written together by GPOFB, MUTEINFB or MUTEOUTFB, so the
        /// two always hold opposite values.
        /// </summary>
        InOutArray<DigitalOutput> ONGPOFB;
        InOutArray<DigitalOutput> OFFGPOFB;
        InOutArray<DigitalOutput> MUTEINONFB;
        InOutArray<DigitalOutput> MUTEINOFFFB;
        InOutArray<DigitalOutput> MUTEOUTONFB;
        InOutArray<DigitalOutput> MUTEOUTOFFFB;
        AnalogOutput PRESETFB;
        /// <summary>
        /// VOLINFB is written both at once by the VOLIN handler and later from ILEVEL replies. The
        /// VOLINUP and VOLINDW handlers read it to decide whether a step is allowed; VOLOUTFB plays
        /// the same role for outputs.
        /// </summary>
        InOutArray<AnalogOutput> VOLINFB;
        InOutArray<AnalogOutput> VOLOUTFB;
        /// <summary>
        /// Count of characters left in RX$ after the last line was taken. FunctionMain sets it to 0
        /// and BUSYSTATUS compares it with 180.
        /// </summary>
        ushort LENGTH = 0;
        
        /// <summary>
        /// Working copy of the current reply line, at most 50 characters. PARAMETERPARSING and
        /// PARSINGVALUE cut text off its front, so each call leaves only what follows the part it
        /// returned.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        UShortParameter STEPINCREMENT;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Sends a relative level step. With FUNC "INC", CMD "I", channel 3 and STEPINCREMENT 10,
        /// the line is "INC ILEVEL 3 10". No query follows, so the feedback only moves when the
        /// device reports ILEVEL or OLEVEL.
        /// </summary>
        private void CMDVOLINCDECIO (SplusExecutionContext __context__, CrestronString FUNC__DOLLAR__ , CrestronString CMD__DOLLAR__ , ushort I ) 
            { 
            
            __context__.SourceCodeLine = 121;
            MakeString ( TX__DOLLAR__ ,  "{0} {1}LEVEL {2:d} {3:d}\u000A" , FUNC__DOLLAR__ , CMD__DOLLAR__ , (short)( I ) , (short)( STEPINCREMENT  .Value )) ; 
            
            }
            
        /// <summary>
        /// Sets a mute, then asks for its state. With CMD "O", channel 5 and "YES", it writes "SET
        /// OMUTE 5 YES", pauses, then writes "GET OMUTE 5". Feedback is not touched here; it
        /// changes when the reply passes through STRINGPARSING.
        /// </summary>
        private void CMDMUTE (SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , CrestronString ACCION__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 126;
            MakeString ( TX__DOLLAR__ ,  "SET {0}MUTE {1:d} {2}\u000A" , CMD__DOLLAR__ , (short)( I ) , ACCION__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 127;
            // Functions.Delay counts in hundredths of a second, so the query goes out about 0.1 s
            // after the set instead of straight after it.
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 128;
            MakeString ( TX__DOLLAR__ ,  "GET {0}MUTE {1:d}\u000A" , CMD__DOLLAR__ , (short)( I ) ) ; 
            
            }
            
        /// <summary>
        /// Sends an absolute level. For example, CMD "I", channel 3 and value 45 give "SET ILEVEL 3
        /// 45".
        /// </summary>
        private void CMDVOLUMEN (SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 133;
            MakeString ( TX__DOLLAR__ ,  "SET {0}LEVEL {1:d} {2:d}\u000A" , CMD__DOLLAR__ , (short)( I ) , (short)( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Switches a GPO and then asks for its state. Channel 2 with ONOFF 1 gives "SET GPO 2 1",
        /// then after a pause "GET GPO 2".
        /// </summary>
        private void CMDONOFFGPO (SplusExecutionContext __context__, ushort I , ushort ONOFF ) 
            { 
            
            __context__.SourceCodeLine = 140;
            MakeString ( TX__DOLLAR__ ,  "SET GPO {0:d} {1:d}\u000A" , (short)( I ) , (short)( ONOFF ) ) ; 
            __context__.SourceCodeLine = 141;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 142;
            MakeString ( TX__DOLLAR__ ,  "GET GPO {0:d}\u000A" , (short)( I ) ) ; 
            
            }
            
        /// <summary>
        /// Returns the next space-ended token of COMMAND$ and removes it from the buffer. For
        /// example, with "ILEVEL 3 45\n" the first call returns "ILEVEL " and leaves "3 45\n", and
        /// the next call returns "3 " and leaves "45\n".
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString PARAMETER ;
            PARAMETER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 148;
            // Find gives the 1-based position of the first space, Left takes the text up to and
            // including it, and Remove cuts that text out of COMMAND$ and returns it. The token
            // therefore keeps its trailing space, which is why STRINGPARSING compares types such
            // as "IMUTE " with the space included.
            PARAMETER  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__, (Functions.Find( " " , COMMAND__DOLLAR__ ))  ) , COMMAND__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 149;
            return ( PARAMETER ) ; 
            
            }
            
        /// <summary>
        /// Returns the last field of the line without its line feed. For "45\n", Find gives 3, Left
        /// takes 3 - 1 = 2 characters ("45"), and Remove returns "45" while leaving "\n" in
        /// COMMAND$. Because the line feed is excluded, plain comparisons with "YES", "NO", "1" and
        /// "0" can match.
        /// </summary>
        private CrestronString PARSINGVALUE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString VALUE;
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 155;
            VALUE  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__, (Functions.Find( "\u000A" , COMMAND__DOLLAR__ ) - 1)  ) , COMMAND__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 156;
            return ( VALUE ) ; 
            
            }
            
        /// <summary>
        /// A VALUE of 1 gives ON 1 and OFF 0, and a VALUE of 0 gives ON 0 and OFF 1. The OFF output
        /// is computed from the ON output just written, so the pair stays opposite.
        /// </summary>
        private void MUTEINFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 161;
            MUTEINONFB[ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 162;
            MUTEINOFFFB[ CHANNEL]  .Value = (ushort) ( Functions.Not( MUTEINONFB[ CHANNEL ] .Value ) ) ; 
            
            }
            
        /// <summary>
        /// Same paired update as MUTEINFB, applied to the output mute feedback arrays.
        /// </summary>
        private void MUTEOUTFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 167;
            MUTEOUTONFB[ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 168;
            MUTEOUTOFFFB[ CHANNEL]  .Value = (ushort) ( Functions.Not( MUTEOUTONFB[ CHANNEL ] .Value ) ) ; 
            
            }
            
        /// <summary>
        /// Same paired update for the 8 GPO feedback outputs, indexed by the channel reported in a
        /// GPO reply.
        /// </summary>
        private void GPOFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 173;
            ONGPOFB[ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 174;
            OFFGPOFB[ CHANNEL]  .Value = (ushort) ( Functions.Not( ONGPOFB[ CHANNEL ] .Value ) ) ; 
            
            }
            
        /// <summary>
        /// The threshold is strict: a LENGTH of 181 raises BUSYFB and 180 lowers it. STRINGPARSING
        /// calls this before the RX$ handler updates LENGTH for the current line, so the flag
        /// reflects how much was waiting after the line before.
        /// </summary>
        private void BUSYSTATUS (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 179;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LENGTH > 180 ))  )  ) 
                { 
                __context__.SourceCodeLine = 181;
                BUSYFB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 185;
                BUSYFB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Parses one reply line. The parameter has the same name as the field, and the RX$ handler
        /// passes the field itself, so the Find calls here and the removals in the helpers all act
        /// on one buffer. Lines follow the form TYPE CHANNEL VALUE, optionally preceded by "DATA ".
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString TYPE;
            CrestronString CHANNEL;
            CrestronString VALUE;
            CrestronString VALUE2;
            CrestronString DATA;
            ushort IDCHANNEL = 0;
            TYPE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            CHANNEL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            VALUE2  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            DATA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
            
            
            __context__.SourceCodeLine = 195;
            // Cuts everything up to and including the first "DATA ". For example, "DATA ILEVEL 3
            // 45\n" becomes "ILEVEL 3 45\n". The DATA string is 6 characters, just enough for that
            // prefix.
            DATA  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 196;
            BUSYSTATUS (  __context__  ) ; 
            __context__.SourceCodeLine = 198;
            // XLEVEL and XMUTE lines skip all parsing and go to EXTENSIONTX$ as they stand after
            // the DATA step, line feed included. These lines change no feedback here.
            if ( Functions.TestForTrue  ( ( Functions.Find( "XLEVEL " , COMMAND__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 200;
                MakeString ( EXTENSIONTX__DOLLAR__ ,  "{0}" , COMMAND__DOLLAR__ ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 202;
                if ( Functions.TestForTrue  ( ( Functions.Find( "XMUTE " , COMMAND__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 204;
                    MakeString ( EXTENSIONTX__DOLLAR__ ,  "{0}" , COMMAND__DOLLAR__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 209;
                    // The order is required: the first token is the type and the second is the
                    // channel, since each call consumes the front of COMMAND$.
                    TYPE  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 210;
                    CHANNEL  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 211;
                    // A space still present means more than three fields. The third is taken into
                    // VALUE2 so that VALUE gets what follows; for example, "A 1 B C\n" gives TYPE
                    // "A ", CHANNEL "1 ", VALUE2 "B " and VALUE "C".
                    if ( Functions.TestForTrue  ( ( Functions.Find( " " , COMMAND__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 213;
                        VALUE2  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 215;
                    VALUE  .UpdateValue ( PARSINGVALUE (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 217;
                    // Atoi reads the number in the channel token, so "3 " becomes 3. That number
                    // is used directly as the 1-based array index, so reported channels are
                    // expected to be 1 to 40, or 1 to 8 for GPO.
                    IDCHANNEL = (ushort) ( Functions.Atoi( CHANNEL ) ) ; 
                    __context__.SourceCodeLine = 219;
                    // IMUTE and OMUTE form an else chain. A mute value other than exactly "YES" or
                    // "NO" changes no feedback.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "IMUTE " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 221;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "YES" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 223;
                            MUTEINFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 225;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "NO" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 227;
                                MUTEINFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 0 )) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 231;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "OMUTE " ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 233;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "YES" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 235;
                                MUTEOUTFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 237;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "NO" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 239;
                                    MUTEOUTFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 0 )) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 243;
                            // PRESET, ILEVEL, OLEVEL and GPO are tested as separate ifs rather
                            // than a chain. Each compares TYPE with a different string, so at most
                            // one of them can match a line.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "PRESET " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 245;
                                // The preset number comes from the last field. The CHANNEL token
                                // is parsed but not used for this type.
                                PRESETFB  .Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 248;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "ILEVEL " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 250;
                                // This is how level changes made by INC, DEC or the device itself
                                // reach feedback: "ILEVEL 3 45" sets VOLINFB[3] to 45.
                                VOLINFB[ IDCHANNEL ]  .Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 253;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "OLEVEL " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 255;
                                VOLOUTFB[ IDCHANNEL ]  .Value = (ushort) ( Functions.Atoi( VALUE ) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 258;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TYPE  == "GPO " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 260;
                                // Only the exact strings "1" and "0" update the GPO pair; any
                                // other value leaves both outputs as they were.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "1" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 262;
                                    GPOFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 1 )) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 264;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE  == "0" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 266;
                                        GPOFB (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 0 )) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                }
                
            
            
            }
            
        /// <summary>
        /// Every handler below uses the same frame: it casts the event arguments, gets an execution
        /// context from SplusThreadStartCode, hands exceptions to ObjectCatchHandler, always calls
        /// ObjectFinallyHandler and returns this. This one sends a preset recall followed by a
        /// preset query.
        /// </summary>
        object PRESET_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
                __context__.SourceCodeLine = 278;
                // For PRESET 7 it writes "SET PRESET 7", pauses 0.1 s, then writes "GET PRESET". A
                // value of 0 or 100 sends nothing. PRESETFB changes only when the reply is parsed.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( PRESET  .UshortValue >= 1 ))) && (Functions.TestForTrue(Functions.BoolToInt( PRESET  .UshortValue <= 99 ))) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 280;
                    MakeString ( TX__DOLLAR__ ,  "SET PRESET {0:d}\u000A" , (short)( PRESET  .UshortValue ) ) ; 
                    __context__.SourceCodeLine = 281;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 282;
                    MakeString ( TX__DOLLAR__ ,  "GET PRESET\u000A" ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventInfo__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// One handler serves all 40 VOLIN elements; GetLastModifiedArrayIndex returns the 1-based
    /// index of the element that changed. The handler sends an absolute level and writes VOLINFB at
    /// once without waiting for the device to report.
    /// </summary>
    object VOLIN_OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
            ushort VALUE = 0;
            
            ushort IDCHANNEL = 0;
            
            
            __context__.SourceCodeLine = 289;
            IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
            __context__.SourceCodeLine = 290;
            VALUE = (ushort) ( VOLIN[ IDCHANNEL ] .UshortValue ) ; 
            __context__.SourceCodeLine = 291;
            // Accepts 0 through 100. A value of 100 sends "SET ILEVEL n 100", while 101 sends
            // nothing and leaves VOLINFB as it was.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( VALUE >= 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( VALUE <= 100 ))) ))  ) ) 
                { 
                __context__.SourceCodeLine = 293;
                CMDVOLUMEN (  __context__ , "I", (ushort)( IDCHANNEL ), (ushort)( VALUE )) ; 
                __context__.SourceCodeLine = 294;
                VOLINFB [ IDCHANNEL]  .Value = (ushort) ( VALUE ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Output counterpart of the VOLIN handler. For example, VOLOUT[2] set to 60 sends "SET OLEVEL 2
/// 60" and writes 60 to VOLOUTFB[2].
/// </summary>
object VOLOUT_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        ushort VALUE = 0;
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 301;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 302;
        VALUE = (ushort) ( VOLOUT[ IDCHANNEL ] .UshortValue ) ; 
        __context__.SourceCodeLine = 303;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( VALUE >= 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( VALUE <= 100 ))) ))  ) ) 
            { 
            __context__.SourceCodeLine = 305;
            CMDVOLUMEN (  __context__ , "O", (ushort)( IDCHANNEL ), (ushort)( VALUE )) ; 
            __context__.SourceCodeLine = 306;
            VOLOUTFB [ IDCHANNEL]  .Value = (ushort) ( VALUE ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Sends the single line "SYSTEM CONNECT" on each press.
/// </summary>
object SYSCONNECT_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        __context__.SourceCodeLine = 312;
        MakeString ( TX__DOLLAR__ ,  "SYSTEM CONNECT\u000A" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Sends the single line "SYSTEM DISCONNECT" on each press.
/// </summary>
object SYSDISCONNECT_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        __context__.SourceCodeLine = 317;
        MakeString ( TX__DOLLAR__ ,  "SYSTEM DISCONNECT\u000A" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Requests every state with "GET ALL". The replies come back through RX$ and are parsed line by
/// line like any other reply.
/// </summary>
object GETALL_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        __context__.SourceCodeLine = 322;
        MakeString ( TX__DOLLAR__ ,  "GET ALL\u000A" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Pressing MUTEINON[5] sends "SET IMUTE 5 YES" and then "GET IMUTE 5". The feedback follows only
/// when the reply arrives.
/// </summary>
object MUTEINON_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 328;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 329;
        CMDMUTE (  __context__ , "I", (ushort)( IDCHANNEL ), "YES") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Same as MUTEINON but with "NO", so pressing element 5 sends "SET IMUTE 5 NO" followed by the
/// query.
/// </summary>
object MUTEINOFF_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 335;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 336;
        CMDMUTE (  __context__ , "I", (ushort)( IDCHANNEL ), "NO") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Output mute on: element n sends "SET OMUTE n YES" and then "GET OMUTE n".
/// </summary>
object MUTEOUTON_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 342;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 343;
        CMDMUTE (  __context__ , "O", (ushort)( IDCHANNEL ), "YES") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Output mute off: element n sends "SET OMUTE n NO" and then "GET OMUTE n".
/// </summary>
object MUTEOUTOFF_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 349;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 350;
        CMDMUTE (  __context__ , "O", (ushort)( IDCHANNEL ), "NO") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Steps up only while VOLINFB for that channel is below 100. If VOLINFB[3] is 90, it sends "INC
/// ILEVEL 3" plus the step; if it is 100, it sends nothing. The feedback is not changed here, so
/// repeated presses before a reply all test the same old value.
/// </summary>
object VOLINUP_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 356;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 357;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLINFB[ IDCHANNEL ] .Value < 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 359;
            CMDVOLINCDECIO (  __context__ , "INC", "I", (ushort)( IDCHANNEL )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Steps down only while VOLINFB is above 0, so with feedback 0 a press sends nothing. Otherwise it
/// sends "DEC ILEVEL n step".
/// </summary>
object VOLINDW_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 366;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 367;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLINFB[ IDCHANNEL ] .Value > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 369;
            CMDVOLINCDECIO (  __context__ , "DEC", "I", (ushort)( IDCHANNEL )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Output version of the up step, limited by VOLOUTFB being below 100 and sending "INC OLEVEL n
/// step".
/// </summary>
object VOLOUTUP_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 376;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 377;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLOUTFB[ IDCHANNEL ] .Value < 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 379;
            CMDVOLINCDECIO (  __context__ , "INC", "O", (ushort)( IDCHANNEL )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Output version of the down step, limited by VOLOUTFB being above 0 and sending "DEC OLEVEL n
/// step".
/// </summary>
object VOLOUTDW_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 386;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 387;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLOUTFB[ IDCHANNEL ] .Value > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 389;
            CMDVOLINCDECIO (  __context__ , "DEC", "O", (ushort)( IDCHANNEL )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Pressing element n of the eight sends "SET GPO n 1" and then "GET GPO n". ONGPOFB and OFFGPOFB
/// follow from the reply.
/// </summary>
object ONGPO_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 396;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 397;
        CMDONOFFGPO (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 1 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Same as ONGPO with state 0, so element n sends "SET GPO n 0" and then the query.
/// </summary>
object OFFGPO_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        
        ushort IDCHANNEL = 0;
        
        
        __context__.SourceCodeLine = 403;
        IDCHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
        __context__.SourceCodeLine = 404;
        CMDONOFFGPO (  __context__ , (ushort)( IDCHANNEL ), (ushort)( 0 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Runs as one long-lived loop that never leaves on its own. Each pass takes one complete line from
/// RX$ and parses it, so replies are handled strictly in arrival order.
/// </summary>
object RX__DOLLAR___OnChange_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__);
        __context__.SourceCodeLine = 424;
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 426;
            try 
                { 
                __context__.SourceCodeLine = 428;
                // Gather waits until a line feed is present in RX$, then removes and returns the
                // text up to and including it. That text becomes the line STRINGPARSING works on.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\u000A" , RX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 429;
                STRINGPARSING (  __context__ , COMMAND__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 430;
                // Measured after the line was removed, so it counts only characters of later lines
                // still waiting. BUSYSTATUS reads it while parsing the next line.
                LENGTH = (ushort) ( Functions.Length( RX__DOLLAR__ ) ) ; 
                } 
            
            catch (Exception __splus_exception)
            { Exception __splus_exceptionObj = __splus_exception;
            
                SimplPlusException __splus_exception_HD = new SimplPlusException(__splus_exceptionObj, this);
            
                __context__.SourceCodeLine = 434;
                Trace( "Error Processing Data Change Rx$\r\n") ; 
                }
            
            __context__.SourceCodeLine = 424;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Runs after initialization completes and starts LENGTH at 0, so the first parsed line leaves
/// BUSYFB low.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    try
    {
        __context__.SourceCodeLine = 448;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 449;
        LENGTH = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Creates every signal with its join number and adds it to the matching list under that same
/// number. It then attaches each input's handler and finally installs the empty NVRAM structure.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    COMMAND__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
    
    SYSCONNECT = new Crestron .Logos.SplusObjects.DigitalInput( SYSCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSCONNECT__DigitalInput__, SYSCONNECT );
    SYSDISCONNECT = new Crestron .Logos.SplusObjects.DigitalInput( SYSDISCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSDISCONNECT__DigitalInput__, SYSDISCONNECT );
    GETALL = new Crestron .Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
    m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
    ONGPO = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Element i+1 gets join start+i, so ONGPO[1] is 3 and ONGPO[8] is 10. The block start is
        // also passed so the element knows which array it belongs to; every array loop below
        // repeats this pattern.
        ONGPO[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( ONGPO__DigitalInput__ + i, ONGPO__DigitalInput__, this );
        m_DigitalInputList.Add( ONGPO__DigitalInput__ + i, ONGPO[i+1] );
    }
    
    
    
    
    
    
    
    OFFGPO = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        OFFGPO[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( OFFGPO__DigitalInput__ + i, OFFGPO__DigitalInput__, this );
        m_DigitalInputList.Add( OFFGPO__DigitalInput__ + i, OFFGPO[i+1] );
    }
    
    
    
    
    
    
    
    MUTEINON = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEINON[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( MUTEINON__DigitalInput__ + i, MUTEINON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEINON__DigitalInput__ + i, MUTEINON[i+1] );
    }
    
    
    
    
    
    
    
    MUTEINOFF = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEINOFF[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( MUTEINOFF__DigitalInput__ + i, MUTEINOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEINOFF__DigitalInput__ + i, MUTEINOFF[i+1] );
    }
    
    
    
    
    
    
    
    MUTEOUTON = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEOUTON[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( MUTEOUTON__DigitalInput__ + i, MUTEOUTON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOUTON__DigitalInput__ + i, MUTEOUTON[i+1] );
    }
    
    
    
    
    
    
    
    MUTEOUTOFF = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEOUTOFF[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF[i+1] );
    }
    
    
    
    
    
    
    
    VOLINUP = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLINUP[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( VOLINUP__DigitalInput__ + i, VOLINUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLINUP__DigitalInput__ + i, VOLINUP[i+1] );
    }
    
    
    
    
    
    
    
    VOLINDW = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLINDW[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( VOLINDW__DigitalInput__ + i, VOLINDW__DigitalInput__, this );
        m_DigitalInputList.Add( VOLINDW__DigitalInput__ + i, VOLINDW[i+1] );
    }
    
    
    
    
    
    
    
    VOLOUTUP = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLOUTUP[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( VOLOUTUP__DigitalInput__ + i, VOLOUTUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLOUTUP__DigitalInput__ + i, VOLOUTUP[i+1] );
    }
    
    
    
    
    
    
    
    VOLOUTDW = new InOutArray<DigitalInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLOUTDW[i+1] = new Crestron .Logos.SplusObjects.DigitalInput( VOLOUTDW__DigitalInput__ + i, VOLOUTDW__DigitalInput__, this );
        m_DigitalInputList.Add( VOLOUTDW__DigitalInput__ + i, VOLOUTDW[i+1] );
    }
    
    
    
    
    
    
    
    BUSYFB = new Crestron .Logos.SplusObjects.DigitalOutput( BUSYFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUSYFB__DigitalOutput__, BUSYFB );
    
    ONGPOFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        ONGPOFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( ONGPOFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( ONGPOFB__DigitalOutput__ + i, ONGPOFB[i+1] );
    }
    
    
    
    
    
    
    
    OFFGPOFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        OFFGPOFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( OFFGPOFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( OFFGPOFB__DigitalOutput__ + i, OFFGPOFB[i+1] );
    }
    
    
    
    
    
    
    
    MUTEINONFB = new InOutArray<DigitalOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEINONFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( MUTEINONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEINONFB__DigitalOutput__ + i, MUTEINONFB[i+1] );
    }
    
    
    
    
    
    
    
    MUTEINOFFFB = new InOutArray<DigitalOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEINOFFFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( MUTEINOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEINOFFFB__DigitalOutput__ + i, MUTEINOFFFB[i+1] );
    }
    
    
    
    
    
    
    
    MUTEOUTONFB = new InOutArray<DigitalOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEOUTONFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( MUTEOUTONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOUTONFB__DigitalOutput__ + i, MUTEOUTONFB[i+1] );
    }
    
    
    
    
    
    
    
    MUTEOUTOFFFB = new InOutArray<DigitalOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        MUTEOUTOFFFB[i+1] = new Crestron .Logos.SplusObjects.DigitalOutput( MUTEOUTOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOUTOFFFB__DigitalOutput__ + i, MUTEOUTOFFFB[i+1] );
    }
    
    
    
    
    
    
    PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
    
    VOLIN = new InOutArray<AnalogInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLIN[i+1] = new Crestron .Logos.SplusObjects.AnalogInput( VOLIN__AnalogSerialInput__ + i, VOLIN__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLIN__AnalogSerialInput__ + i, VOLIN[i+1] );
    }
    
    
    
    
    
    
    
    VOLOUT = new InOutArray<AnalogInput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLOUT[i+1] = new Crestron .Logos.SplusObjects.AnalogInput( VOLOUT__AnalogSerialInput__ + i, VOLOUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLOUT__AnalogSerialInput__ + i, VOLOUT[i+1] );
    }
    
    
    
    
    
    
    
    PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
    
    VOLINFB = new InOutArray<AnalogOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLINFB[i+1] = new Crestron .Logos.SplusObjects.AnalogOutput( VOLINFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLINFB__AnalogSerialOutput__ + i, VOLINFB[i+1] );
    }
    
    
    
    
    
    
    
    VOLOUTFB = new InOutArray<AnalogOutput>( 40, this );
    for( uint i = 0; i < 40; i++ )
    {
        VOLOUTFB[i+1] = new Crestron .Logos.SplusObjects.AnalogOutput( VOLOUTFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLOUTFB__AnalogSerialOutput__ + i, VOLOUTFB[i+1] );
    }
    
    
    
    
    EXTENSIONTX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, EXTENSIONTX__DOLLAR__ );
    
    TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // RX$ can hold up to 41000 characters while lines wait for the handler to gather them.
    RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 41000, this );
    m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
    
    
    STEPINCREMENT = new UShortParameter( STEPINCREMENT__Parameter__, this );
    m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
    
    
    // Each array gets one shared handler added to every element. The handler then finds the
    // element that fired through GetLastModifiedArrayIndex.
    PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_OnChange_0, false ) );
    for( uint i = 0; i < 40; i++ )
        VOLIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN_OnChange_1, true ) );
        
    for( uint i = 0; i < 40; i++ )
        VOLOUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLOUT_OnChange_2, true ) );
        
    SYSCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSCONNECT_OnPush_3, false ) );
    SYSDISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSDISCONNECT_OnPush_4, false ) );
    GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_5, false ) );
    for( uint i = 0; i < 40; i++ )
        MUTEINON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEINON_OnPush_6, true ) );
        
    for( uint i = 0; i < 40; i++ )
        MUTEINOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEINOFF_OnPush_7, true ) );
        
    for( uint i = 0; i < 40; i++ )
        MUTEOUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOUTON_OnPush_8, true ) );
        
    for( uint i = 0; i < 40; i++ )
        MUTEOUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOUTOFF_OnPush_9, true ) );
        
    for( uint i = 0; i < 40; i++ )
        VOLINUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINUP_OnPush_10, true ) );
        
    for( uint i = 0; i < 40; i++ )
        VOLINDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINDW_OnPush_11, true ) );
        
    for( uint i = 0; i < 40; i++ )
        VOLOUTUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLOUTUP_OnPush_12, true ) );
        
    for( uint i = 0; i < 40; i++ )
        VOLOUTDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLOUTDW_OnPush_13, true ) );
        
    for( uint i = 0; i < 8; i++ )
        ONGPO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ONGPO_OnPush_14, true ) );
        
    for( uint i = 0; i < 8; i++ )
        OFFGPO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFGPO_OnPush_15, true ) );
        
    // The receive handler is attached to serial changes on RX$. Its loop then keeps pulling lines
    // as they arrive.
    RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_16, true ) );
    
    // The NVRAM structure holds no members, so there is no stored state to restore.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Only passes the instance name, reference and encoding to the base class. No signal exists until
/// LogosSplusInitialize runs.
/// </summary>
public UserModuleClass_VALMETIX ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}





/// <summary>
/// Returns 1 for null and 0 for anything else, giving an integer result in place of a bool.
/// </summary>
public int IsNull ( object obj )
    {
    return (obj == null) ? 1 : 0;
    }
    

/// <summary>
/// Nonvolatile structure with no fields; it is attached as NVRAM during initialization.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report 1 for true and 0 for false instead of a bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    
    
    public void Close() { base.Close(); }
    
    public int Reset() { return base.Reset() ? 1 : 0; }
    
    public int Set() { return base.Set() ? 1 : 0; }
    
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so that WaitForMutex reports 1 or 0, while Close and ReleaseMutex pass straight to
/// the base.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    
    
    public void Close() { base.Close(); }
    
    public void ReleaseMutex() { base.ReleaseMutex(); }
    
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
