/*
 * Drives an audio device over a text serial link. Pushes and level changes on the module's inputs
 * become newline-ended "SET ..." and "GET ..." commands on TX$. Replies arriving on RX$ are split
 * into a name and a value and copied onto the matching feedback outputs. LogosSplusInitialize
 * builds every signal and binds each input to its handler; FunctionMain then waits for
 * initialization and builds the two combined input names that reply parsing compares against. Most
 * switch-style setters send the SET line, pause, then send a matching GET, so feedback follows the
 * device's answer rather than the request. The RX handler loops for good, gathering one line at a
 * time into the shared COMMAND$ field, which STRINGPARSING and PARAMETERPARSING then consume piece
 * by piece.
 */
namespace UserModule_ELNOFEN
{
    using System;
    using System.Collections.Generic;
    using Amib.Threading;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;
    using Crestron.SimplSharpPro.DeviceSupport;
    using Crestron.SimplSharpPro;
    using Crestron.SimplSharpPro.CrestronThread;

    /// <summary>
    /// One instance exists per placed module. The inherited members used below, such as MakeString,
    /// Trace, the m_*List collections and the thread start, catch and finally handlers, come from
    /// SplusObject.
    /// </summary>
    public class UserModuleClass_ELNOFEN : SplusObject
    {
        
        /// <summary>
        /// Static, so one lock object is shared by every instance of this class in the program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Receive buffer, sized to 2000 characters in LogosSplusInitialize. The RX handler drains
        /// it one "\n"-ended line at a time with Gather.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Every outgoing command is written here with MakeString, and each one ends in "\n".
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        /// <summary>
        /// A push on MUTEON or MUTEOFF sends SET MUTE ON or OFF, followed by GET MUTE.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        /// <summary>
        /// INCVOL and DECVOL ask the device to step the master volume by STEPINCREMENT. Each is
        /// guarded by the last value on VOLFB.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput INCVOL;
        Crestron.Logos.SplusObjects.DigitalInput DECVOL;
        /// <summary>
        /// INLINE1, INLINE2 and INMICRO select the device input. INMICRO uses the MODEL parameter
        /// as the input name.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput INLINE1;
        Crestron.Logos.SplusObjects.DigitalInput INLINE2;
        Crestron.Logos.SplusObjects.DigitalInput INMICRO;
        Crestron.Logos.SplusObjects.DigitalInput LOCKPANELON;
        Crestron.Logos.SplusObjects.DigitalInput LOCKPANELOFF;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1ON;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1OFF;
        /// <summary>
        /// SETPRESET loads and SAVEPRESET stores the preset number currently on PRESET. Only
        /// numbers 1 to 5 are acted on.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SETPRESET;
        Crestron.Logos.SplusObjects.DigitalInput SAVEPRESET;
        /// <summary>
        /// Sends a single "GET ALL\n". Each reply line the device sends back is parsed on its own
        /// by the RX handler.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput GETALL;
        /// <summary>
        /// Read only when SETPRESET or SAVEPRESET is pushed. A change on this input alone sends
        /// nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PRESET;
        /// <summary>
        /// Master volume level. Only 0 to 64 is forwarded.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput VOL;
        /// <summary>
        /// Microphone level, 0 to 64. The command name is built from MODEL.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput LINVOLMICRO;
        /// <summary>
        /// Two line levels at indices 1 and 2, which map to LINE1 and LINE2 in both commands and
        /// replies.
        /// </summary>
        InOutArray<AnalogInput> LINVOL;
        /// <summary>
        /// MUTEONFB and MUTEOFFFB form a complementary pair. They are set only when a MUTE reply
        /// reads exactly ON or OFF.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput MUTEONFB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTEOFFFB;
        /// <summary>
        /// The three input feedbacks are cleared together by SETINPUTFB, and then one or two of
        /// them are raised for the reported input.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INLINE1FB;
        Crestron.Logos.SplusObjects.DigitalOutput INLINE2FB;
        Crestron.Logos.SplusObjects.DigitalOutput INMICROFB;
        /// <summary>
        /// The panel-lock pair is set from PANEL_LOCKED replies of ON or OFF.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput LOCKPANELONFB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCKPANELOFFFB;
        /// <summary>
        /// The autoload pair is set from AUTOLOAD_PRESET1 replies of ON or OFF.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1ONFB;
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1OFFFB;
        /// <summary>
        /// Set from the numeric value of PRESET_NUMBER replies.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput PRESETFB;
        /// <summary>
        /// Written directly by VOL changes and again by MASTER_VOL replies. It is also the limit
        /// that INCVOL and DECVOL check.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput VOLFB;
        /// <summary>
        /// Written by LINVOLMICRO changes and by replies named either MICRO_VOL or MICL3_VOL.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput LINVOLMICROFB;
        /// <summary>
        /// LINVOLFB[1] and LINVOLFB[2] mirror LINVOL[1] and LINVOL[2] and the LINE1_VOL and
        /// LINE2_VOL replies.
        /// </summary>
        InOutArray<AnalogOutput> LINVOLFB;
        /// <summary>
        /// Serves as the microphone input's name. It appears in "SET INPUT", forms the prefix of
        /// "SET &lt;MODEL&gt;_VOL", is compared with INPUT reply values, and is joined into
        /// LINE1ANDMIC and LINE2ANDMIC.
        /// </summary>
        StringParameter MODEL;
        /// <summary>
        /// Sent unchanged as the step amount in MASTER_VOL_INC and MASTER_VOL_DEC commands.
        /// </summary>
        UShortParameter STEPINCREMENT;
        
        /// <summary>
        /// Join numbers are counted separately per list. RX$ shares the analog/serial input
        /// numbering with PRESET, VOL and LINVOLMICRO (0 to 3), and LINVOL takes 4 and 5, so a new
        /// input must not reuse one of these.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        /// <summary>
        /// Digital inputs run 0 to 13 in the order the handlers are bound.
        /// </summary>
        const uint MUTEON__DigitalInput__ = 0;
        const uint MUTEOFF__DigitalInput__ = 1;
        const uint INCVOL__DigitalInput__ = 2;
        const uint DECVOL__DigitalInput__ = 3;
        const uint INLINE1__DigitalInput__ = 4;
        const uint INLINE2__DigitalInput__ = 5;
        const uint INMICRO__DigitalInput__ = 6;
        const uint LOCKPANELON__DigitalInput__ = 7;
        const uint LOCKPANELOFF__DigitalInput__ = 8;
        const uint AUTOLOADPRST1ON__DigitalInput__ = 9;
        const uint AUTOLOADPRST1OFF__DigitalInput__ = 10;
        const uint SETPRESET__DigitalInput__ = 11;
        const uint SAVEPRESET__DigitalInput__ = 12;
        const uint GETALL__DigitalInput__ = 13;
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint VOL__AnalogSerialInput__ = 2;
        const uint LINVOLMICRO__AnalogSerialInput__ = 3;
        const uint LINVOL__AnalogSerialInput__ = 4;
        /// <summary>
        /// Digital outputs run 0 to 8, separate from the digital input numbers.
        /// </summary>
        const uint MUTEONFB__DigitalOutput__ = 0;
        const uint MUTEOFFFB__DigitalOutput__ = 1;
        const uint INLINE1FB__DigitalOutput__ = 2;
        const uint INLINE2FB__DigitalOutput__ = 3;
        const uint INMICROFB__DigitalOutput__ = 4;
        const uint LOCKPANELONFB__DigitalOutput__ = 5;
        const uint LOCKPANELOFFFB__DigitalOutput__ = 6;
        const uint AUTOLOADPRST1ONFB__DigitalOutput__ = 7;
        const uint AUTOLOADPRST1OFFFB__DigitalOutput__ = 8;
        /// <summary>
        /// TX$ takes analog/serial output 0, PRESETFB through LINVOLMICROFB take 1 to 3, and
        /// LINVOLFB takes 4 and 5.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 1;
        const uint VOLFB__AnalogSerialOutput__ = 2;
        const uint LINVOLMICROFB__AnalogSerialOutput__ = 3;
        const uint LINVOLFB__AnalogSerialOutput__ = 4;
        /// <summary>
        /// Parameter numbers 10 and 11 key MODEL and STEPINCREMENT in m_ParameterList.
        /// </summary>
        const uint MODEL__Parameter__ = 10;
        const uint STEPINCREMENT__Parameter__ = 11;
        
        #pragma warning disable 649
        /// <summary>
        /// Created in LogosSplusInitialize and published through the base NVRAM property.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Declares no fields, so this module keeps no values in non-volatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
            
            
        
            
        }
        
        /// <summary>
        /// Holds the reply line currently being parsed, up to 50 characters. Parsing removes text
        /// from its front as it goes.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        /// <summary>
        /// Built in FunctionMain as "LINE1_AND_" plus MODEL, with a capacity of 15. It stays empty
        /// until FunctionMain has run.
        /// </summary>
        CrestronString LINE1ANDMIC;
        /// <summary>
        /// Built in FunctionMain as "LINE2_AND_" plus MODEL, with the same capacity of 15.
        /// </summary>
        CrestronString LINE2ANDMIC;
        #pragma warning restore 649
        
        
        /// <summary>
        /// Called right after a caller has sent SET LOAD_PRESET or SET SAVE_PRESET. It pauses, then
        /// asks for the preset number, so that the reply updates PRESETFB. S+ Delay counts in
        /// hundredths of a second, so Delay(10) is about 100 ms.
        /// </summary>
        private void CMDPRESET (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 110;
            // The pause comes first here because the caller has already sent the SET line, giving
            // the device time before the query.
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 111;
            MakeString ( TX__DOLLAR__ , "GET PRESET_NUMBER\n"  ) ; 
            
            }
            
        /// <summary>
        /// For example, INPUT "LINE1" sends "SET INPUT LINE1\n", pauses, then sends "GET INPUT\n".
        /// The input feedbacks change only when the INPUT reply is parsed, not in this method.
        /// </summary>
        private void SETINPUT (  SplusExecutionContext __context__, CrestronString INPUT ) 
            { 
            
            __context__.SourceCodeLine = 124;
            MakeString ( TX__DOLLAR__ , "SET INPUT {0}\n" , INPUT ) ; 
            __context__.SourceCodeLine = 125;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 126;
            MakeString ( TX__DOLLAR__ , "GET INPUT\n"  ) ; 
            
            }
            
        /// <summary>
        /// Given "ON" or "OFF", this sends "SET PANEL_LOCKED ON\n" or "SET PANEL_LOCKED OFF\n".
        /// After the pause, the GET lets the PANEL_LOCKED reply drive the lock feedback pair.
        /// </summary>
        private void LOCKPANEL (  SplusExecutionContext __context__, CrestronString SETVALUE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 131;
            MakeString ( TX__DOLLAR__ , "SET PANEL_LOCKED {0}\n" , SETVALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 132;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 133;
            MakeString ( TX__DOLLAR__ , "GET PANEL_LOCKED\n"  ) ; 
            
            }
            
        /// <summary>
        /// Same set, pause and query pattern as LOCKPANEL, here for the AUTOLOAD_PRESET1 setting.
        /// </summary>
        private void AUTOPRESET (  SplusExecutionContext __context__, CrestronString SETVALUE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 138;
            MakeString ( TX__DOLLAR__ , "SET AUTOLOAD_PRESET1 {0}\n" , SETVALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 139;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 140;
            MakeString ( TX__DOLLAR__ , "GET AUTOLOAD_PRESET1\n"  ) ; 
            
            }
            
        /// <summary>
        /// Same set, pause and query pattern. MUTEONFB and MUTEOFFFB move only when the MUTE reply
        /// arrives, so they show the device's state rather than the request.
        /// </summary>
        private void MUTE (  SplusExecutionContext __context__, CrestronString SETVALUE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 145;
            MakeString ( TX__DOLLAR__ , "SET MUTE {0}\n" , SETVALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 146;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 147;
            MakeString ( TX__DOLLAR__ , "GET MUTE\n"  ) ; 
            
            }
            
        /// <summary>
        /// Lowers all three input feedbacks so that a new INPUT reply leaves only the reported
        /// input or inputs raised. Every matched INPUT branch calls this before the SETIN*FB calls.
        /// </summary>
        private void SETINPUTFB (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 152;
            INLINE1FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 153;
            INLINE2FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 154;
            INMICROFB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 155;
            
            }
            
        /// <summary>
        /// Only raises its own output and clears nothing else, so it relies on SETINPUTFB having
        /// run first.
        /// </summary>
        private void SETINLINE1FB (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 160;
            INLINE1FB  .Value = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Only raises INLINE2FB; clearing the other outputs is left to SETINPUTFB.
        /// </summary>
        private void SETINLINE2FB (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 165;
            INLINE2FB  .Value = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Only raises INMICROFB. The combined-input branches call it after a line feedback so that
        /// two outputs end up high.
        /// </summary>
        private void SETINMICROFB (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 170;
            INMICROFB  .Value = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Takes the first word, together with its trailing space, off the front of the COMMAND$
        /// field and returns it. For "MUTE ON\r\n", Find gives 5, Left gives "MUTE ", and Remove
        /// returns "MUTE " while leaving "ON\r\n". The space is kept, which is why every name
        /// comparison includes one.
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString PARAMETER;
            // Holds up to 20 characters, which bounds the longest command name that can be
            // matched.
            PARAMETER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            __context__.SourceCodeLine = 176;
            // Works on the field COMMAND$, not on any parameter, so it sees whatever STRINGPARSING
            // has already removed from that field.
            PARAMETER  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ , (int) ( Functions.Find( " " , COMMAND__DOLLAR__ ) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 177;
            return ( PARAMETER ) ; 
            
            }
            
        /// <summary>
        /// Parses one reply line of the form "DATA &lt;name&gt; &lt;value&gt;\r\n" and updates the
        /// feedback tied to that name. A name that matches no branch changes nothing, and an ON/OFF
        /// setting whose value is neither word leaves its pair as it was.
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString COMMANDNAME;
            CrestronString COMMANDVALUE;
            CrestronString COMMANDENDBUFFER;
            // Holds the value converted with Atoi. It is computed for every reply but read only by
            // the volume and preset branches.
            ushort COMMANDNAMEPARSED = 0;
            
            // Capacities are 20 for the name, 16 for the value and 8 for the discarded "DATA "
            // prefix.
            COMMANDNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            COMMANDVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            COMMANDENDBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            
            
            __context__.SourceCodeLine = 184;
            // Removes everything up to and including the first "DATA ", so the name starts the
            // string. The RX handler passes the field itself here, so the parameter and the field
            // name the same object, and PARAMETERPARSING sees this removal.
            COMMANDENDBUFFER  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 186;
            COMMANDNAME  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 187;
            // Takes the value up to, but not including, "\r\n". For "ON\r\n", Find gives 3, so
            // Left takes 2 characters, "ON", and Remove leaves "\r\n" behind in COMMAND$.
            COMMANDVALUE  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ , (int) ( (Functions.Find( "\r\n" , COMMAND__DOLLAR__ ) - 1) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 188;
            // For "DATA MASTER_VOL 40\r\n" the value is "40" and this gives 40.
            COMMANDNAMEPARSED = (ushort) ( Functions.Atoi( COMMANDVALUE  ) ) ; 
            __context__.SourceCodeLine = 190;
            // A chain of exact name tests follows, each including the trailing space that
            // PARAMETERPARSING keeps. Only the first match acts.
            if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "MUTE " ))  ) ) 
                { 
                __context__.SourceCodeLine = 192;
                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "ON" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 194;
                    MUTEONFB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 195;
                    MUTEOFFFB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 197;
                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "OFF" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 199;
                        MUTEONFB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 200;
                        MUTEOFFFB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 204;
                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "MASTER_VOL " ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 206;
                    // Overwrites the value VOL_OnChange wrote with the device's own figure. This
                    // is also how INCVOL and DECVOL steps reach VOLFB.
                    VOLFB  .Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 209;
                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "PRESET_NUMBER " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 211;
                        // Answers the GET PRESET_NUMBER that CMDPRESET sends after a load or save.
                        PRESETFB  .Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 214;
                        // The accepted INPUT values are LINE1, LINE2, MODEL, LINE1ANDMIC and
                        // LINE2ANDMIC. Any other value skips SETINPUTFB, so the previous input
                        // feedback stays raised.
                        if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "INPUT " ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 216;
                            if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "LINE1" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 218;
                                SETINPUTFB (  __context__  ) ; 
                                __context__.SourceCodeLine = 219;
                                SETINLINE1FB (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 221;
                                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "LINE2" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 223;
                                    SETINPUTFB (  __context__  ) ; 
                                    __context__.SourceCodeLine = 224;
                                    SETINLINE2FB (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 226;
                                    // Compares against the MODEL parameter, the same name INMICRO
                                    // sends in SET INPUT.
                                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == MODEL ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 228;
                                        SETINPUTFB (  __context__  ) ; 
                                        __context__.SourceCodeLine = 229;
                                        SETINMICROFB (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 232;
                                        // A combined input reply raises both the line feedback and
                                        // the microphone feedback. It can only match after
                                        // FunctionMain has filled LINE1ANDMIC.
                                        if ( Functions.TestForTrue ( ( Functions.BoolToInt( COMMANDVALUE == LINE1ANDMIC ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 234;
                                            SETINPUTFB (  __context__  ) ; 
                                            __context__.SourceCodeLine = 235;
                                            SETINLINE1FB (  __context__  ) ; 
                                            __context__.SourceCodeLine = 236;
                                            SETINMICROFB (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 239;
                                            // The LINE2 combined case, mirroring the LINE1 case
                                            // with INLINE2FB and INMICROFB.
                                            if ( Functions.TestForTrue ( ( Functions.BoolToInt( COMMANDVALUE == LINE2ANDMIC ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 241;
                                                SETINPUTFB (  __context__  ) ; 
                                                __context__.SourceCodeLine = 242;
                                                SETINLINE2FB (  __context__  ) ; 
                                                __context__.SourceCodeLine = 243;
                                                SETINMICROFB (  __context__  ) ; 
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 247;
                            if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "LINE1_VOL " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 249;
                                // Index 1 is the same slot the LINVOL handler uses for LINE1, so
                                // the command and reply paths agree.
                                LINVOLFB [ 1] . Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 252;
                                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "LINE2_VOL " ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 254;
                                    // Index 2 matches the LINE2 slot used when LINVOL[2] changes.
                                    LINVOLFB [ 2] . Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 257;
                                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "MICRO_VOL " ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 259;
                                        LINVOLMICROFB  .Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 262;
                                        // Both MICRO_VOL and MICL3_VOL replies drive the same
                                        // microphone level output.
                                        if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "MICL3_VOL " ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 264;
                                            LINVOLMICROFB  .Value = (ushort) ( COMMANDNAMEPARSED ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 267;
                                            // The ON and OFF replies set the autoload pair
                                            // complementarily, as is done for MUTE.
                                            if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "AUTOLOAD_PRESET1 " ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 269;
                                                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "ON" ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 271;
                                                    AUTOLOADPRST1ONFB  .Value = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 272;
                                                    AUTOLOADPRST1OFFFB  .Value = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 274;
                                                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "OFF" ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 276;
                                                        AUTOLOADPRST1ONFB  .Value = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 277;
                                                        AUTOLOADPRST1OFFFB  .Value = (ushort) ( 1 ) ; 
                                                        } 
                                                    
                                                    }
                                                
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 281;
                                                // The panel-lock pair follows the same ON and OFF
                                                // pattern.
                                                if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDNAME == "PANEL_LOCKED " ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 283;
                                                    if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "ON" ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 285;
                                                        LOCKPANELONFB  .Value = (ushort) ( 1 ) ; 
                                                        __context__.SourceCodeLine = 286;
                                                        LOCKPANELOFFFB  .Value = (ushort) ( 0 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 288;
                                                        if ( Functions.TestForTrue ( ( Functions.BoolToInt ( COMMANDVALUE == "OFF" ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 290;
                                                            LOCKPANELONFB  .Value = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 291;
                                                            LOCKPANELOFFFB  .Value = (ushort) ( 1 ) ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    } 
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            
            }
            
        /// <summary>
        /// A PRESET value outside 1 to 5, such as 0 or 6, sends nothing. For 3 it sends "SET
        /// LOAD_PRESET 3\n", then CMDPRESET pauses and queries the preset number.
        /// </summary>
        object SETPRESET_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Each event handler below has the same shape: it starts a context from the event,
                // runs its body, passes any exception to ObjectCatchHandler and calls
                // ObjectFinallyHandler in finally.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 302;
                if ( Functions.TestForTrue ( ( Functions.BoolToInt( (PRESET  .UshortValue >= 1) && (PRESET  .UshortValue <= 5) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 304;
                    // "{0:d}" writes the number in decimal; values of 5 or less pass through the
                    // short cast unchanged.
                    MakeString ( TX__DOLLAR__ , "SET LOAD_PRESET {0:d}\n" , (short)PRESET  .UshortValue ) ; 
                    __context__.SourceCodeLine = 305;
                    CMDPRESET (  __context__  ) ; 
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Uses the same 1 to 5 range as SETPRESET, but sends SAVE_PRESET before the same preset-number
    /// query.
    /// </summary>
    object SAVEPRESET_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 311;
            if ( Functions.TestForTrue ( ( Functions.BoolToInt( (PRESET  .UshortValue >= 1) && (PRESET  .UshortValue <= 5) ))  ) ) 
                {
                __context__.SourceCodeLine = 313;
                MakeString ( TX__DOLLAR__ , "SET SAVE_PRESET {0:d}\n" , (short)PRESET  .UshortValue ) ; 
                __context__.SourceCodeLine = 314;
                CMDPRESET (  __context__  ) ; 
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards levels 0 to 64 and sets VOLFB at once without waiting for the device. No GET is sent,
/// so a later MASTER_VOL reply may overwrite VOLFB. A level of 65 or higher is dropped and leaves
/// VOLFB alone.
/// </summary>
object VOL_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 320;
        // VOL is unsigned, so the lower bound always holds and only the upper bound of 64 can
        // reject a value.
        if ( Functions.TestForTrue ( ( Functions.BoolToInt( (VOL  .UshortValue >= 0) && (VOL  .UshortValue <= 64) ))  ) ) 
            {
            __context__.SourceCodeLine = 322;
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL {0:d}\n" , (short)VOL  .UshortValue ) ; 
            __context__.SourceCodeLine = 324;
            VOLFB  .Value = (ushort) ( VOL  .UshortValue ) ; 
            
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The guard reads the last known VOLFB, not VOL, so at 64 nothing is sent. With STEPINCREMENT at 2
/// and VOLFB at 60 it sends "SET MASTER_VOL_INC 2\n". VOLFB is not changed here and moves only when
/// a MASTER_VOL reply is parsed.
/// </summary>
object INCVOL_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 330;
        if ( Functions.TestForTrue ( ( Functions.BoolToInt( VOLFB  .Value < 64 ))  ) ) 
            {
            __context__.SourceCodeLine = 332;
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL_INC {0:d}\n" , (short)STEPINCREMENT  .Value ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The mirror of INCVOL: at VOLFB 0 nothing is sent, otherwise "SET MASTER_VOL_DEC &lt;step&gt;\n"
/// goes out and VOLFB waits for the device's reply.
/// </summary>
object DECVOL_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 338;
        if ( Functions.TestForTrue ( ( Functions.BoolToInt( VOLFB  .Value > 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 340;
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL_DEC {0:d}\n" , (short)STEPINCREMENT  .Value ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// One handler serves both LINVOL elements. If LINVOL[2] becomes 20, it sends "SET LINE2_VOL 20\n"
/// and sets LINVOLFB[2] to 20 straight away. Values over 64 are dropped.
/// </summary>
object LINVOL_OnChange_5 ( Object __EventInfo__ )

    { 
    ushort INDEXCHANGUED = 0;
    ushort LINVOLVALUE = 0;
    
    
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 347;
        // The index is 1-based, matching the LINVOL and LINVOLFB arrays and the LINE number in the
        // command.
        INDEXCHANGUED = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 348;
        LINVOLVALUE = (ushort) ( LINVOL[ INDEXCHANGUED ] .UshortValue ) ; 
        __context__.SourceCodeLine = 349;
        if ( Functions.TestForTrue ( ( Functions.BoolToInt( (LINVOLVALUE >= 0) && (LINVOLVALUE <= 64) ))  ) ) 
            {
            __context__.SourceCodeLine = 351;
            MakeString ( TX__DOLLAR__ , "SET LINE{0:d}_VOL {1:d}\n" , (short)INDEXCHANGUED, (short)LINVOLVALUE ) ; 
            __context__.SourceCodeLine = 353;
            LINVOLFB [ INDEXCHANGUED]  .Value = (ushort) ( LINVOLVALUE ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Builds the command name from MODEL, so a level of 10 sends "SET &lt;MODEL&gt;_VOL 10\n". Like
/// VOL, it updates its feedback immediately and ignores values over 64.
/// </summary>
object LINVOLMICRO_OnChange_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 359;
        if ( Functions.TestForTrue ( ( Functions.BoolToInt( (LINVOLMICRO  .UshortValue >= 0) && (LINVOLMICRO  .UshortValue <= 64) ))  ) ) 
            {
            __context__.SourceCodeLine = 361;
            MakeString ( TX__DOLLAR__ , "SET {0}_VOL {1:d}\n" , MODEL , (short)LINVOLMICRO  .UshortValue ) ; 
            __context__.SourceCodeLine = 363;
            LINVOLMICROFB  .Value = (ushort) ( LINVOLMICRO  .UshortValue ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends SET MUTE ON through MUTE; the feedback pair follows the MUTE reply.
/// </summary>
object MUTEON_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 369;
        MUTE (  __context__ , "ON") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends SET MUTE OFF through MUTE.
/// </summary>
object MUTEOFF_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 374;
        MUTE (  __context__ , "OFF") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Selects the LINE1 input through SETINPUT.
/// </summary>
object INLINE1_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 379;
        SETINPUT (  __context__ , "LINE1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Selects the LINE2 input through SETINPUT.
/// </summary>
object INLINE2_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 384;
        SETINPUT (  __context__ , "LINE2") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Uses the MODEL parameter as the input name, which matches the value that INPUT replies are
/// compared with.
/// </summary>
object INMICRO_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 389;
        SETINPUT (  __context__ , MODEL) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Locks the panel through LOCKPANEL with "ON".
/// </summary>
object LOCKPANELON_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 394;
        LOCKPANEL (  __context__ , "ON") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unlocks the panel through LOCKPANEL with "OFF".
/// </summary>
object LOCKPANELOFF_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 399;
        LOCKPANEL (  __context__ , "OFF") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns on autoload through AUTOPRESET with "ON".
/// </summary>
object AUTOLOADPRST1ON_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 404;
        AUTOPRESET (  __context__ , "ON") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns off autoload through AUTOPRESET with "OFF".
/// </summary>
object AUTOLOADPRST1OFF_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 409;
        AUTOPRESET (  __context__ , "OFF") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// No feedback is set here; whatever lines the device sends back go through the RX handler like any
/// other reply.
/// </summary>
object GETALL_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 414;
        MakeString ( TX__DOLLAR__ , "GET ALL\n"  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs a loop with no exit. Gather waits until RX$ holds a "\n" and returns the text up to and
/// including it, so several lines that arrive together are parsed one per pass, in order.
/// </summary>
object RX__DOLLAR___OnChange_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 432;
        while ( Functions.TestForTrue ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 434;
            // The try sits inside the loop, so an error while parsing one line is traced and the
            // loop carries on with the next line instead of ending the handler.
            try 
                { 
                __context__.SourceCodeLine = 436;
                // COMMAND$ holds 50 characters, which bounds the length of a single reply line.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\n" , RX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 437;
                STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
                } 
            
            catch (Exception __splus_exception__)
                {
                SimplPlusException __splus_exception_caught__ = new SimplPlusException( __splus_exception__ , this );
                
                    __context__.SourceCodeLine = 441;
                    Trace( "Error Processing Data Change Rx$\r\n") ; 
                    
                }
                
                __context__.SourceCodeLine = 432;
            } 
            
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Waits for initialization, then builds the combined input names. With MODEL "MIC" these become
/// "LINE1_AND_MIC" and "LINE2_AND_MIC". The 10-character prefix leaves 5 characters for MODEL
/// within the declared capacity of 15.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 455;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 456;
        LINE1ANDMIC  .UpdateValue ( "LINE1_AND_"  +  MODEL  ) ; 
        __context__.SourceCodeLine = 457;
        LINE2ANDMIC  .UpdateValue ( "LINE2_AND_"  +  MODEL  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates the strings, then each signal with its join number, registering each one in the base
    /// list for its kind. Handlers are bound only after every signal exists, and NVRAM is set up
    /// last.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // These capacities (50, 15 and 15) are the limits the parsing and FunctionMain comments
        // above rely on.
        COMMAND__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        LINE1ANDMIC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        LINE2ANDMIC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
        MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEON__DigitalInput__, MUTEON );
        
        MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOFF__DigitalInput__, MUTEOFF );
        
        INCVOL = new Crestron.Logos.SplusObjects.DigitalInput( INCVOL__DigitalInput__, this );
        m_DigitalInputList.Add( INCVOL__DigitalInput__, INCVOL );
        
        DECVOL = new Crestron.Logos.SplusObjects.DigitalInput( DECVOL__DigitalInput__, this );
        m_DigitalInputList.Add( DECVOL__DigitalInput__, DECVOL );
        
        INLINE1 = new Crestron.Logos.SplusObjects.DigitalInput( INLINE1__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE1__DigitalInput__, INLINE1 );
        
        INLINE2 = new Crestron.Logos.SplusObjects.DigitalInput( INLINE2__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE2__DigitalInput__, INLINE2 );
        
        INMICRO = new Crestron.Logos.SplusObjects.DigitalInput( INMICRO__DigitalInput__, this );
        m_DigitalInputList.Add( INMICRO__DigitalInput__, INMICRO );
        
        LOCKPANELON = new Crestron.Logos.SplusObjects.DigitalInput( LOCKPANELON__DigitalInput__, this );
        m_DigitalInputList.Add( LOCKPANELON__DigitalInput__, LOCKPANELON );
        
        LOCKPANELOFF = new Crestron.Logos.SplusObjects.DigitalInput( LOCKPANELOFF__DigitalInput__, this );
        m_DigitalInputList.Add( LOCKPANELOFF__DigitalInput__, LOCKPANELOFF );
        
        AUTOLOADPRST1ON = new Crestron.Logos.SplusObjects.DigitalInput( AUTOLOADPRST1ON__DigitalInput__, this );
        m_DigitalInputList.Add( AUTOLOADPRST1ON__DigitalInput__, AUTOLOADPRST1ON );
        
        AUTOLOADPRST1OFF = new Crestron.Logos.SplusObjects.DigitalInput( AUTOLOADPRST1OFF__DigitalInput__, this );
        m_DigitalInputList.Add( AUTOLOADPRST1OFF__DigitalInput__, AUTOLOADPRST1OFF );
        
        SETPRESET = new Crestron.Logos.SplusObjects.DigitalInput( SETPRESET__DigitalInput__, this );
        m_DigitalInputList.Add( SETPRESET__DigitalInput__, SETPRESET );
        
        SAVEPRESET = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPRESET__DigitalInput__, this );
        m_DigitalInputList.Add( SAVEPRESET__DigitalInput__, SAVEPRESET );
        
        GETALL = new Crestron.Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
        m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
        
        MUTEONFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTEONFB__DigitalOutput__, MUTEONFB );
        
        MUTEOFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTEOFFFB__DigitalOutput__, MUTEOFFFB );
        
        INLINE1FB = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE1FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INLINE1FB__DigitalOutput__, INLINE1FB );
        
        INLINE2FB = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE2FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INLINE2FB__DigitalOutput__, INLINE2FB );
        
        INMICROFB = new Crestron.Logos.SplusObjects.DigitalOutput( INMICROFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INMICROFB__DigitalOutput__, INMICROFB );
        
        LOCKPANELONFB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCKPANELONFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LOCKPANELONFB__DigitalOutput__, LOCKPANELONFB );
        
        LOCKPANELOFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCKPANELOFFFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LOCKPANELOFFFB__DigitalOutput__, LOCKPANELOFFFB );
        
        AUTOLOADPRST1ONFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1ONFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTOLOADPRST1ONFB__DigitalOutput__, AUTOLOADPRST1ONFB );
        
        AUTOLOADPRST1OFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1OFFFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTOLOADPRST1OFFFB__DigitalOutput__, AUTOLOADPRST1OFFFB );
        
        PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
        
        VOL = new Crestron.Logos.SplusObjects.AnalogInput( VOL__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOL__AnalogSerialInput__, VOL );
        
        LINVOLMICRO = new Crestron.Logos.SplusObjects.AnalogInput( LINVOLMICRO__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LINVOLMICRO__AnalogSerialInput__, LINVOLMICRO );
        
        // S+ arrays are 1-based, so elements 1 and 2 are filled using join numbers 4 and 5. The
        // extra argument passes the array's base join number.
        LINVOL = new InOutArray<AnalogInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LINVOL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LINVOL__AnalogSerialInput__ + i, LINVOL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LINVOL__AnalogSerialInput__ + i, LINVOL[i+1] );
        }
        
        PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
        
        VOLFB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VOLFB__AnalogSerialOutput__, VOLFB );
        
        LINVOLMICROFB = new Crestron.Logos.SplusObjects.AnalogOutput( LINVOLMICROFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LINVOLMICROFB__AnalogSerialOutput__, LINVOLMICROFB );
        
        // Outputs 1 and 2 likewise take join numbers 4 and 5.
        LINVOLFB = new InOutArray<AnalogOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LINVOLFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LINVOLFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LINVOLFB__AnalogSerialOutput__ + i, LINVOLFB[i+1] );
        }
        
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        // The 2000-character buffer holds incoming text until the RX handler gathers complete
        // lines from it.
        RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 2000, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        STEPINCREMENT = new Crestron.Logos.SplusObjects.UShortParameter( STEPINCREMENT__Parameter__, this );
        m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
        
        MODEL = new Crestron.Logos.SplusObjects.StringParameter( MODEL__Parameter__, this );
        m_ParameterList.Add( MODEL__Parameter__, MODEL );
        
        
        // Digital inputs react on push. The analog inputs and RX$ react on change.
        SETPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETPRESET_OnPush_0, false ) );
        SAVEPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEPRESET_OnPush_1, false ) );
        VOL.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOL_OnChange_2, false ) );
        INCVOL.OnDigitalPush.Add( new InputChangeHandlerWrapper( INCVOL_OnPush_3, false ) );
        DECVOL.OnDigitalPush.Add( new InputChangeHandlerWrapper( DECVOL_OnPush_4, false ) );
        // The same handler is bound to both LINVOL elements, and it tells them apart with
        // GetLastModifiedArrayIndex.
        for( uint i = 0; i < 2; i++ )
            LINVOL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LINVOL_OnChange_5, true ) );
            
        LINVOLMICRO.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINVOLMICRO_OnChange_6, true ) );
        MUTEON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_7, false ) );
        MUTEOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_8, false ) );
        INLINE1.OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE1_OnPush_9, false ) );
        INLINE2.OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE2_OnPush_10, false ) );
        INMICRO.OnDigitalPush.Add( new InputChangeHandlerWrapper( INMICRO_OnPush_11, false ) );
        LOCKPANELON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOCKPANELON_OnPush_12, false ) );
        LOCKPANELOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOCKPANELOFF_OnPush_13, false ) );
        AUTOLOADPRST1ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1ON_OnPush_14, false ) );
        AUTOLOADPRST1OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1OFF_OnPush_15, false ) );
        GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_16, false ) );
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_17, true ) );
        
        // Publishes the empty NVRAM structure through the base NVRAM property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Has no body; all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference and encoding to the base class. The signals are created
    /// later, in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_ELNOFEN ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull(object obj){ if(obj == null) return 1; else return 0; }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool; Wait takes its
    /// timeout in milliseconds.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base () {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) 
        { 
            return base.Wait( timeOutInMs ) ? 1 : 0; 
        }
    }
    
    /// <summary>
    /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base () {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; } 
    }

}
}
