/*
 * Drives a media device with two players over a line-based text protocol. Inputs from the control
 * program become newline-terminated SET, INC, DEC and GET lines on TX$, and reply lines arriving
 * on RX$ are parsed back into feedback outputs. Each per-player input is a two-element array, and
 * its 1-based index becomes the player letter A or B through PLAYERAB; the same letter in a reply
 * picks the feedback slot. Every SET except volume is followed by a short Delay and a GET of the
 * same setting, so the reply path refreshes the feedback. The RX$ handler gathers lines into the
 * shared COMMAND$ field, which STRINGPARSING and PARAMETERPARSING consume piece by piece in a
 * fixed order.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronIO;                  	// For File I/O
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        	// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharpPro.Gateway;			    	// For Gateway Connection
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_DRANODOR
{
    /// <summary>
    /// The SplusObject base supplies MakeString, Trace, the signal lists and the handler plumbing
    /// used throughout. Every handler below runs on its own SplusExecutionContext, but all of them
    /// write to the single TX$ output.
    /// </summary>
    public class UserModuleClass_DRANODOR : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Join numbers that each signal is registered under in its list. Strings share numbering
        /// with analogs, so RX$ and TX$ take slot 0 of the analog/serial input and output spaces.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        const uint SYSCONNECT__DigitalInput__ = 0;
        const uint SYSDISCONNECT__DigitalInput__ = 1;
        const uint GETALL__DigitalInput__ = 2;
        /// <summary>
        /// Each two-element array takes two consecutive joins, so VOLUP uses 3 and 4 and VOLDW
        /// starts at 5. If an array's size changes, every constant after it in the same space has
        /// to shift by the same amount.
        /// </summary>
        const uint VOLUP__DigitalInput__ = 3;
        const uint VOLDW__DigitalInput__ = 5;
        const uint MUTEON__DigitalInput__ = 7;
        const uint MUTEOFF__DigitalInput__ = 9;
        /// <summary>
        /// Analog input joins run PRESET 1, VOL 2–3, PLAYLIST 4–5, TRANSPORTCTRL 6–7, PLAYMODE 8–9,
        /// REPEATMODE 10–11 and FADEMODE 12–13. The gaps of two match the two players.
        /// </summary>
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint VOL__AnalogSerialInput__ = 2;
        const uint PLAYLIST__AnalogSerialInput__ = 4;
        const uint TRANSPORTCTRL__AnalogSerialInput__ = 6;
        const uint PLAYMODE__AnalogSerialInput__ = 8;
        const uint REPEATMODE__AnalogSerialInput__ = 10;
        const uint FADEMODE__AnalogSerialInput__ = 12;
        /// <summary>
        /// Digital outputs: MUTEONFB takes 0–1 and MUTEOFFFB takes 2–3.
        /// </summary>
        const uint MUTEONFB__DigitalOutput__ = 0;
        const uint MUTEOFFFB__DigitalOutput__ = 2;
        /// <summary>
        /// Analog output joins mirror the input layout, one slot after TX$ at 0. For example, VOLFB
        /// takes 2–3 and FADEMODEFB takes 12–13.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 1;
        const uint VOLFB__AnalogSerialOutput__ = 2;
        const uint PLAYLISTFB__AnalogSerialOutput__ = 4;
        const uint TRANSPORTCTRLFB__AnalogSerialOutput__ = 6;
        const uint PLAYMODEFB__AnalogSerialOutput__ = 8;
        const uint REPEATMODEFB__AnalogSerialOutput__ = 10;
        const uint FADEMODEFB__AnalogSerialOutput__ = 12;
        /// <summary>
        /// Key of the single unsigned parameter, which holds the volume step used by the up and
        /// down buttons.
        /// </summary>
        const uint STEPINCREMENT__Parameter__ = 10;
        /// <summary>
        /// Receive buffer that holds up to 2000 characters, as sized in LogosSplusInitialize. The
        /// RX$ handler pulls complete newline-terminated lines out of it with Gather.
        /// </summary>
        private BufferInput RX__DOLLAR__;
        /// <summary>
        /// Every outgoing command line is written here with MakeString. Each line ends in "\n", the
        /// same terminator the reply parser waits for.
        /// </summary>
        private StringOutput TX__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalInput SYSCONNECT;
        private Crestron.Logos.SplusObjects.DigitalInput SYSDISCONNECT;
        private Crestron.Logos.SplusObjects.DigitalInput GETALL;
        /// <summary>
        /// Per-player input arrays indexed 1 and 2. The index of the element that fired is the
        /// player number, so element 1 addresses player A and element 2 addresses player B.
        /// </summary>
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLUP;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLDW;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEON;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEOFF;
        private AnalogInput PRESET;
        private InOutArray<AnalogInput> VOL;
        private InOutArray<AnalogInput> PLAYLIST;
        private InOutArray<AnalogInput> TRANSPORTCTRL;
        private InOutArray<AnalogInput> PLAYMODE;
        private InOutArray<AnalogInput> REPEATMODE;
        private InOutArray<AnalogInput> FADEMODE;
        /// <summary>
        /// The two mute feedback arrays are driven as a complementary pair. A "YES" reply sets ON
        /// to 1 and OFF to 0, and a "NO" reply does the reverse.
        /// </summary>
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEONFB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEOFFFB;
        private AnalogOutput PRESETFB;
        /// <summary>
        /// VOLFB is set both from replies and directly by the VOL handler. The VOLUP and VOLDW
        /// handlers read it back as the current level.
        /// </summary>
        private InOutArray<AnalogOutput> VOLFB;
        private InOutArray<AnalogOutput> PLAYLISTFB;
        private InOutArray<AnalogOutput> TRANSPORTCTRLFB;
        private InOutArray<AnalogOutput> PLAYMODEFB;
        private InOutArray<AnalogOutput> REPEATMODEFB;
        private InOutArray<AnalogOutput> FADEMODEFB;
        /// <summary>
        /// Working buffer of 80 characters holding one received line. STRINGPARSING and
        /// PARAMETERPARSING both cut pieces off its front, so its content shrinks as parsing
        /// proceeds and the order of those calls matters.
        /// </summary>
        private CrestronString COMMAND__DOLLAR__;
        /// <summary>
        /// Read as the step size in INC and DEC volume commands. Its value comes from the module's
        /// parameter at runtime.
        /// </summary>
        private UShortParameter STEPINCREMENT;
        
            /// <summary>
            /// Non-volatile structure with no members. It is still created, populated and handed to
            /// the NVRAM property during initialization.
            /// </summary>
            [SplusStructAttribute(-1, true, false)]
            public class SplusNVRAM : SplusStructureBase
            {
            
                public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
                
                
                
                
                
            }
            
            public SplusNVRAM _SplusNVRAM = null;
            
        /// <summary>
        /// Sends a mute SET for one player, then asks the device for the mute state so the reply
        /// drives MUTEONFB and MUTEOFFFB. VALUE$ is passed as "YES" or "NO" by the two mute
        /// handlers. For example, player "A" with "YES" sends "SET PLAYER_MUTE A YES".
        /// </summary>
        private void MUTE (  SplusExecutionContext __context__, CrestronString PLAYER__DOLLAR__ , CrestronString VALUE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 101;
            MakeString ( TX__DOLLAR__ , "SET PLAYER_MUTE {0} {1}\n", PLAYER__DOLLAR__ , VALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 102;
            // SIMPL+ Delay counts in hundredths of a second, so 10 pauses 0.1 s between the SET
            // and the GET. This gives the device time to apply the change before it is queried.
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 103;
            MakeString ( TX__DOLLAR__ , "GET PLAYER_MUTE {0}\n", PLAYER__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sends an absolute volume level for one player. Unlike the other setters, it sends no
        /// follow-up GET, and the VOL handler writes VOLFB itself.
        /// </summary>
        private void SETVOLUME (  SplusExecutionContext __context__, CrestronString PLAYER__DOLLAR__ , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 108;
            // The ushort is cast to short for the {1:d} format. Values up to 100, which the VOL
            // handler enforces, print unchanged; for example, 75 becomes "SET PLAYER_VOLUME B 75"
            // for player 2.
            MakeString ( TX__DOLLAR__ , "SET PLAYER_VOLUME {0} {1:d}\n", PLAYER__DOLLAR__ , (short)VALUE  ) ; 
            
            }
            
        /// <summary>
        /// Takes the next space-terminated token off the front of the COMMAND$ field and returns
        /// it, including its trailing space. It works on the field, not on any parameter, so each
        /// call advances through the same received line.
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString RESULT__DOLLAR__;
            RESULT__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 40, this );
            
            
            __context__.SourceCodeLine = 115;
            // Left keeps the text up to and including the first space, and Remove cuts exactly
            // that prefix out of COMMAND$ and returns it. For "PLAYER_VOLUME A 50\n", the result
            // is "PLAYER_VOLUME " and COMMAND$ is left as "A 50\n".
            RESULT__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ , Functions.Find( " " , COMMAND__DOLLAR__ ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 116;
            return ( RESULT__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Turns a 1-based player index into its protocol letter by adding 64 to reach the ASCII
        /// code: 1 gives 65, "A", and 2 gives 66, "B". STRINGPARSING applies the reverse mapping to
        /// replies.
        /// </summary>
        private CrestronString PLAYERAB (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString PA__DOLLAR__;
            PA__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 2, this );
            
            
            __context__.SourceCodeLine = 122;
            PA__DOLLAR__  .UpdateValue ( Functions.Chr ( (I + 64) )  ) ; 
            __context__.SourceCodeLine = 123;
            return ( PA__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Parses one reply line of the form "DATA &lt;keyword&gt; &lt;player&gt; &lt;value&gt;\n"
        /// and routes the value to the feedback output for that keyword and player. The RX$ handler
        /// passes the COMMAND$ field itself, so the parameter and the field that PARAMETERPARSING
        /// edits are the same object. The three extraction steps must run in order.
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString TEMP__DOLLAR__;
            CrestronString RESULT_A__DOLLAR__;
            CrestronString RESULT_B__DOLLAR__;
            CrestronString RESULT_C__DOLLAR__;
            ushort ST = 0;
            ushort I = 0;
            
            TEMP__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 15, this );
            RESULT_A__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 40, this );
            RESULT_B__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 15, this );
            RESULT_C__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 15, this );
            
            
            __context__.SourceCodeLine = 131;
            // Strips everything through "DATA " from COMMAND$, so the next token starts at the
            // keyword. For example, "DATA PLAYER_VOLUME A 50\n" becomes "PLAYER_VOLUME A 50\n".
            TEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 133;
            // First token: the keyword with its trailing space, such as "PLAYER_VOLUME ".
            RESULT_A__DOLLAR__  .UpdateValue ( PARAMETERPARSING( __context__ )  ) ; 
            __context__.SourceCodeLine = 134;
            // Second token: the player letter with its trailing space, such as "A ". COMMAND$ is
            // left holding only the value and the newline, such as "50\n".
            RESULT_B__DOLLAR__  .UpdateValue ( PARAMETERPARSING( __context__ )  ) ; 
            __context__.SourceCodeLine = 135;
            // Find gives the 1-based position of the newline, and one less is the length of the
            // value before it. With "50\n", Find returns 3, Left takes 2 characters, "50", and
            // Remove cuts them, leaving just "\n" in COMMAND$.
            RESULT_C__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ , (Functions.Find( "\n" , COMMAND__DOLLAR__ ) - 1) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 137;
            // Reverses PLAYERAB: the ASCII code of the player letter minus 64. "A" (65) gives 1
            // and "B" (66) gives 2, which index the two-element feedback arrays.
            I = (ushort) ((Byte( RESULT_B__DOLLAR__ , (int)( 1 ) ) - 64)) ; 
            __context__.SourceCodeLine = 139;
            // The keyword literals end in a space because PARAMETERPARSING returns each token with
            // its delimiter. The preset branch does not use the player index I.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PRESET_INDEX ")) ) ) 
                { 
                __context__.SourceCodeLine = 141;
                // Atoi converts the value text to a number. For example, a value of "3" sets
                // PRESETFB to 3.
                ST = (ushort) ( Functions.Atoi( RESULT_C__DOLLAR__ ) ) ; 
                __context__.SourceCodeLine = 142;
                PRESETFB . Value = (ushort) ( ST ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 145;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_MUTE ")) ) ) 
                    { 
                    __context__.SourceCodeLine = 148;
                    // Only the exact strings "YES" and "NO" change the mute pair. Any other value
                    // leaves both outputs as they were.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "YES")) ) ) 
                        { 
                        __context__.SourceCodeLine = 150;
                        MUTEONFB [ I] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 151;
                        MUTEOFFFB [ I] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 153;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "NO")) ) ) 
                            { 
                            __context__.SourceCodeLine = 155;
                            MUTEONFB [ I] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 156;
                            MUTEOFFFB [ I] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 160;
                    // Volume replies write the number straight through. For example, "DATA
                    // PLAYER_VOLUME B 40\n" sets VOLFB[2] to 40, which the VOLUP and VOLDW guards
                    // then read.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_VOLUME ")) ) ) 
                        { 
                        __context__.SourceCodeLine = 162;
                        ST = (ushort) ( Functions.Atoi( RESULT_C__DOLLAR__ ) ) ; 
                        __context__.SourceCodeLine = 163;
                        VOLFB [ I] . Value = (ushort) ( ST ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 166;
                        // Status text maps to 1 for PLAYING, 2 for PAUSED and 3 for STOPPED. These
                        // are the same numbers the TRANSPORTCTRL input uses for PLAY, PAUSE and
                        // STOP. Unrecognized status text leaves the output unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_TRANSPORT_STATUS ")) ) ) 
                            { 
                            __context__.SourceCodeLine = 168;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "PLAYING")) ) ) 
                                { 
                                __context__.SourceCodeLine = 170;
                                TRANSPORTCTRLFB [ I] . Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 172;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "PAUSED")) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 174;
                                    TRANSPORTCTRLFB [ I] . Value = (ushort) ( 2 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 176;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "STOPPED")) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 178;
                                        TRANSPORTCTRLFB [ I] . Value = (ushort) ( 3 ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 182;
                            // Play mode feedback uses the input's numbering: SEQUENTIAL is 1 and
                            // RANDOM is 2.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_PLAY_MODE ")) ) ) 
                                { 
                                __context__.SourceCodeLine = 184;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "SEQUENTIAL")) ) ) 
                                    {
                                    __context__.SourceCodeLine = 184;
                                    PLAYMODEFB [ I] . Value = (ushort) ( 1 ) ; 
                                    }
                                    
                                else 
                                    {
                                    __context__.SourceCodeLine = 185;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "RANDOM")) ) ) 
                                        {
                                        __context__.SourceCodeLine = 185;
                                        PLAYMODEFB [ I] . Value = (ushort) ( 2 ) ; 
                                        }
                                        
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 188;
                                // Repeat mode feedback uses the same 1–4 numbering as the
                                // REPEATMODE input: PLAY_ALL, PLAY_ONE, REPEAT_ALL and REPEAT_ONE.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_REPEAT_MODE ")) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 190;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "PLAY_ALL")) ) ) 
                                        {
                                        __context__.SourceCodeLine = 190;
                                        REPEATMODEFB [ I] . Value = (ushort) ( 1 ) ; 
                                        }
                                        
                                    else 
                                        {
                                        __context__.SourceCodeLine = 191;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "PLAY_ONE")) ) ) 
                                            {
                                            __context__.SourceCodeLine = 191;
                                            REPEATMODEFB [ I] . Value = (ushort) ( 2 ) ; 
                                            }
                                            
                                        else 
                                            {
                                            __context__.SourceCodeLine = 192;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "REPEAT_ALL")) ) ) 
                                                {
                                                __context__.SourceCodeLine = 192;
                                                REPEATMODEFB [ I] . Value = (ushort) ( 3 ) ; 
                                                }
                                                
                                            else 
                                                {
                                                __context__.SourceCodeLine = 193;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "REPEAT_ONE")) ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 193;
                                                    REPEATMODEFB [ I] . Value = (ushort) ( 4 ) ; 
                                                    }
                                                    
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 196;
                                    // Fade mode feedback mirrors the FADEMODE input: NONE is 1,
                                    // XFADE is 2, FADE is 3 and HFADE is 4.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_FADE_MODE ")) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 198;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "NONE")) ) ) 
                                            {
                                            __context__.SourceCodeLine = 198;
                                            FADEMODEFB [ I] . Value = (ushort) ( 1 ) ; 
                                            }
                                            
                                        else 
                                            {
                                            __context__.SourceCodeLine = 199;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "XFADE")) ) ) 
                                                {
                                                __context__.SourceCodeLine = 199;
                                                FADEMODEFB [ I] . Value = (ushort) ( 2 ) ; 
                                                }
                                                
                                            else 
                                                {
                                                __context__.SourceCodeLine = 200;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "FADE")) ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 200;
                                                    FADEMODEFB [ I] . Value = (ushort) ( 3 ) ; 
                                                    }
                                                    
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 201;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_C__DOLLAR__ == "HFADE")) ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 201;
                                                        FADEMODEFB [ I] . Value = (ushort) ( 4 ) ; 
                                                        }
                                                        
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 204;
                                        // Playlist index replies are converted with Atoi and
                                        // written unchanged. A line whose keyword matches none of
                                        // the branches produces no output change.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RESULT_A__DOLLAR__ == "PLAYER_PLAYLIST_INDEX ")) ) ) 
                                            { 
                                            __context__.SourceCodeLine = 206;
                                            ST = (ushort) ( Functions.Atoi( RESULT_C__DOLLAR__ ) ) ; 
                                            __context__.SourceCodeLine = 207;
                                            PLAYLISTFB [ I] . Value = (ushort) ( ST ) ; 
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
        /// Sends the new preset number, then queries it so PRESETFB follows the device's answer.
        /// PRESET is a single input rather than a per-player array, so no player letter is sent.
        /// </summary>
        object PRESET_OnChange_0 ( object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
            // Sets up the execution context for this event. The finally block hands the event args
            // back through ObjectFinallyHandler, and exceptions go to ObjectCatchHandler instead
            // of escaping the handler.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 218;
            // A value of 5 becomes "SET PRESET_INDEX 5\n", followed 0.1 s later by "GET
            // PRESET_INDEX\n".
            MakeString ( TX__DOLLAR__ , "SET PRESET_INDEX {0:d}\n", (short)PRESET  .UshortValue ) ; 
            __context__.SourceCodeLine = 219;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 220;
            MakeString ( TX__DOLLAR__ , "GET PRESET_INDEX\n" ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets an absolute volume for the player whose VOL element changed. Levels above 100 are
    /// ignored entirely: nothing is sent and VOLFB is not touched.
    /// </summary>
    object VOL_OnChange_1 ( object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        CrestronString PLAYER__DOLLAR__;
        PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
        
        ushort I = 0;
        
        ushort PL = 0;
        
        
        __context__.SourceCodeLine = 227;
        // The 1-based index of the array element that raised this event, either 1 or 2. It selects
        // both the player letter and the feedback slot.
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
        __context__.SourceCodeLine = 228;
        PL = (ushort) ( VOL[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 229;
        // Because PL is unsigned, the lower check always holds and only the upper bound of 100
        // filters. For example, 120 is dropped while 100 passes.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (PL >= 0)) ) && Functions.TestForTrue  ( ( Functions.BoolToInt (PL <= 100)) ) ) ) ) ) 
            { 
            __context__.SourceCodeLine = 231;
            PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
            __context__.SourceCodeLine = 232;
            SETVOLUME (  __context__ , PLAYER__DOLLAR__, PL) ; 
            __context__.SourceCodeLine = 233;
            // Feedback is set straight from the request, so the up and down guards see the new
            // level before any reply arrives. A later "DATA PLAYER_VOLUME" reply overwrites it.
            VOLFB [ I] . Value = (ushort) ( PL ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Steps a player's volume up by the STEPINCREMENT parameter. The guard reads the reported level
/// VOLFB. Nothing is sent once it is 100 or more.
/// </summary>
object VOLUP_OnPush_2 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString PLAYER__DOLLAR__;
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 241;
    // Index 1 or 2 of the pushed button picks both the feedback slot checked below and the player
    // letter.
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 242;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (VOLFB[ I ] .Value < 100) )) ) ) 
        { 
        __context__.SourceCodeLine = 244;
        PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
        __context__.SourceCodeLine = 245;
        // For example, with STEPINCREMENT at 5 and player 1, this sends "INC PLAYER_VOLUME A 5\n".
        // VOLFB changes only when a volume reply arrives or VOL is set.
        MakeString ( TX__DOLLAR__ , "INC PLAYER_VOLUME {0} {1:d}\n", PLAYER__DOLLAR__ , (short)STEPINCREMENT  .Value ) ; 
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Steps a player's volume down by STEPINCREMENT. Nothing is sent while VOLFB is 0.
/// </summary>
object VOLDW_OnPush_3 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString PLAYER__DOLLAR__;
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 253;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 254;
    // At exactly 0 the push does nothing. Any positive reported level sends a DEC of the full
    // step, regardless of how close the level is to 0.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (VOLFB[ I ] .Value > 0) )) ) ) 
        { 
        __context__.SourceCodeLine = 256;
        PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
        __context__.SourceCodeLine = 257;
        MakeString ( TX__DOLLAR__ , "DEC PLAYER_VOLUME {0} {1:d}\n", PLAYER__DOLLAR__ , (short)STEPINCREMENT  .Value ) ; 
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Mutes the player whose MUTEON button was pushed by calling MUTE with "YES". The resulting GET
/// reply updates the mute feedback pair.
/// </summary>
object MUTEON_OnPush_4 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString PLAYER__DOLLAR__;
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 265;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 266;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 267;
    MUTE (  __context__ , PLAYER__DOLLAR__, "YES") ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Unmutes the pushed player through MUTE with "NO". This mirrors MUTEON_OnPush_4.
/// </summary>
object MUTEOFF_OnPush_5 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString PLAYER__DOLLAR__;
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 274;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 275;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 276;
    MUTE (  __context__ , PLAYER__DOLLAR__, "NO") ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Maps the transport number to a command word, sends it, and then queries the play status so
/// TRANSPORTCTRLFB reflects the result.
/// </summary>
object TRANSPORTCTRL_OnChange_6 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString CMD__DOLLAR__;
    CrestronString PLAYER__DOLLAR__;
    // The capacity of 6 fits the longest word, "PAUSE", at 5 characters.
    CMD__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 6, this );
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    ushort TC = 0;
    
    
    __context__.SourceCodeLine = 284;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 285;
    TC = (ushort) ( TRANSPORTCTRL[ I ] .UshortValue ) ; 
    __context__.SourceCodeLine = 286;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 287;
    // Mapping: 1 to PLAY, 2 to PAUSE, 3 to STOP, 4 to NEXT and 5 to PREV. For any other value,
    // CMD$ stays empty and the SET is still sent with nothing after the player letter.
    switch ( TC )
        { 
        case 1 : 
            __context__.SourceCodeLine = 289;
            CMD__DOLLAR__  .UpdateValue ( "PLAY"  ) ; 
            break ; 
        case 2 : 
            __context__.SourceCodeLine = 290;
            CMD__DOLLAR__  .UpdateValue ( "PAUSE"  ) ; 
            break ; 
        case 3 : 
            __context__.SourceCodeLine = 291;
            CMD__DOLLAR__  .UpdateValue ( "STOP"  ) ; 
            break ; 
        case 4 : 
            __context__.SourceCodeLine = 292;
            CMD__DOLLAR__  .UpdateValue ( "NEXT"  ) ; 
            break ; 
        case 5 : 
            __context__.SourceCodeLine = 293;
            CMD__DOLLAR__  .UpdateValue ( "PREV"  ) ; 
            break ; 
        } 
        
    __context__.SourceCodeLine = 295;
    // For example, TC=4 on player 2 sends "SET PLAYER_TRANSPORT_CONTROL B NEXT\n" and then "GET
    // PLAYER_TRANSPORT_STATUS B\n".
    MakeString ( TX__DOLLAR__ , "SET PLAYER_TRANSPORT_CONTROL {0} {1}\n", PLAYER__DOLLAR__ , CMD__DOLLAR__ ) ; 
    __context__.SourceCodeLine = 296;
    Functions.Delay (  (int) ( 10 ) ) ; 
    __context__.SourceCodeLine = 297;
    MakeString ( TX__DOLLAR__ , "GET PLAYER_TRANSPORT_STATUS {0}\n", PLAYER__DOLLAR__ ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Sets sequential or random playback for one player and then reads the mode back. Only values 1
/// and 2 produce a word; other values send the SET with an empty mode.
/// </summary>
object PLAYMODE_OnChange_7 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString CMD__DOLLAR__;
    CrestronString PLAYER__DOLLAR__;
    // The capacity of 10 fits "SEQUENTIAL" exactly.
    CMD__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    ushort PM = 0;
    
    
    __context__.SourceCodeLine = 305;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 306;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 307;
    PM = (ushort) ( PLAYMODE[ I ] .UshortValue ) ; 
    __context__.SourceCodeLine = 308;
    switch ( PM )
        { 
        case 1 : 
            __context__.SourceCodeLine = 310;
            CMD__DOLLAR__  .UpdateValue ( "SEQUENTIAL"  ) ; 
            break ; 
        case 2 : 
            __context__.SourceCodeLine = 311;
            CMD__DOLLAR__  .UpdateValue ( "RANDOM"  ) ; 
            break ; 
        } 
        
    __context__.SourceCodeLine = 313;
    MakeString ( TX__DOLLAR__ , "SET PLAYER_PLAY_MODE {0} {1}\n", PLAYER__DOLLAR__ , CMD__DOLLAR__ ) ; 
    __context__.SourceCodeLine = 314;
    Functions.Delay (  (int) ( 10 ) ) ; 
    __context__.SourceCodeLine = 315;
    MakeString ( TX__DOLLAR__ , "GET PLAYER_PLAY_MODE {0}\n", PLAYER__DOLLAR__ ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Sets the repeat mode from values 1–4 and reads it back. Other values send the SET with an empty
/// mode.
/// </summary>
object REPEATMODE_OnChange_8 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString CMD__DOLLAR__;
    CrestronString PLAYER__DOLLAR__;
    // The capacity of 10 fits "REPEAT_ALL" and "REPEAT_ONE", the longest of the four words.
    CMD__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    ushort RM = 0;
    
    
    __context__.SourceCodeLine = 323;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 324;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 325;
    RM = (ushort) ( REPEATMODE[ I ] .UshortValue ) ; 
    __context__.SourceCodeLine = 326;
    // The numbering here matches the REPEATMODEFB values in STRINGPARSING, so a confirmed change
    // shows up as the number that was requested.
    switch ( RM )
        { 
        case 1 : 
            __context__.SourceCodeLine = 328;
            CMD__DOLLAR__  .UpdateValue ( "PLAY_ALL"  ) ; 
            break ; 
        case 2 : 
            __context__.SourceCodeLine = 329;
            CMD__DOLLAR__  .UpdateValue ( "PLAY_ONE"  ) ; 
            break ; 
        case 3 : 
            __context__.SourceCodeLine = 330;
            CMD__DOLLAR__  .UpdateValue ( "REPEAT_ALL"  ) ; 
            break ; 
        case 4 : 
            __context__.SourceCodeLine = 331;
            CMD__DOLLAR__  .UpdateValue ( "REPEAT_ONE"  ) ; 
            break ; 
        } 
        
    __context__.SourceCodeLine = 333;
    MakeString ( TX__DOLLAR__ , "SET PLAYER_REPEAT_MODE {0} {1}\n", PLAYER__DOLLAR__ , CMD__DOLLAR__ ) ; 
    __context__.SourceCodeLine = 334;
    Functions.Delay (  ( int ) ( 10 ) ) ; 
    __context__.SourceCodeLine = 335;
    MakeString ( TX__DOLLAR__ , "GET PLAYER_REPEAT_MODE {0}\n", PLAYER__DOLLAR__ ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Sets the fade mode from values 1–4 and reads it back. Other values send the SET with an empty
/// mode.
/// </summary>
object FADEMODE_OnChange_9 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString CMD__DOLLAR__;
    CrestronString PLAYER__DOLLAR__;
    // The capacity of 5 fits the longest words, "XFADE" and "HFADE".
    CMD__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 5, this );
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    ushort FM = 0;
    
    
    __context__.SourceCodeLine = 343;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 344;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 345;
    FM = (ushort) ( FADEMODE[ I ] .UshortValue ) ; 
    __context__.SourceCodeLine = 346;
    switch ( FM )
        { 
        case 1 : 
            __context__.SourceCodeLine = 348;
            CMD__DOLLAR__  .UpdateValue ( "NONE"  ) ; 
            break ; 
        case 2 : 
            __context__.SourceCodeLine = 349;
            CMD__DOLLAR__  .UpdateValue ( "XFADE"  ) ; 
            break ; 
        case 3 : 
            __context__.SourceCodeLine = 350;
            CMD__DOLLAR__  .UpdateValue ( "FADE"  ) ; 
            break ; 
        case 4 : 
            __context__.SourceCodeLine = 351;
            CMD__DOLLAR__  .UpdateValue ( "HFADE"  ) ; 
            break ; 
        } 
        
    __context__.SourceCodeLine = 353;
    MakeString ( TX__DOLLAR__ , "SET PLAYER_FADE_MODE {0} {1}\n", PLAYER__DOLLAR__ , CMD__DOLLAR__ ) ; 
    __context__.SourceCodeLine = 354;
    Functions.Delay (  (int) ( 10 ) ) ; 
    __context__.SourceCodeLine = 355;
    MakeString ( TX__DOLLAR__ , "GET PLAYER_FADE_MODE {0}\n", PLAYER__DOLLAR__ ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Selects a playlist for one player and reads the index back into PLAYLISTFB.
/// </summary>
object PLAYLIST_OnChange_10 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    CrestronString PLAYER__DOLLAR__;
    PLAYER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1, this );
    
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 363;
    I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
    __context__.SourceCodeLine = 364;
    PLAYER__DOLLAR__  .UpdateValue ( PLAYERAB (  __context__ , I)  ) ; 
    __context__.SourceCodeLine = 365;
    // The number is forwarded without a range check. For example, 7 on player 1 sends "SET
    // PLAYLIST_INDEX"-style output as "SET PLAYER_PLAYLIST_INDEX A 7\n".
    MakeString ( TX__DOLLAR__ , "SET PLAYER_PLAYLIST_INDEX {0} {1:d}\n", PLAYER__DOLLAR__ , (short)PLAYLIST[ I ] .UshortValue ) ; 
    __context__.SourceCodeLine = 366;
    Functions.Delay (  ( int ) ( 10 ) ) ; 
    __context__.SourceCodeLine = 367;
    MakeString ( TX__DOLLAR__ , "GET PLAYER_PLAYLIST_INDEX {0}\n", PLAYER__DOLLAR__ ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// A single push sends the device's connect command. No reply handling is tied to it.
/// </summary>
object SYSCONNECT_OnPush_11 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    
    __context__.SourceCodeLine = 372;
    MakeString ( TX__DOLLAR__ , "SYSTEM CONNECT\n" ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Sends the disconnect command. Like connect, it takes no arguments and needs no follow-up query.
/// </summary>
object SYSDISCONNECT_OnPush_12 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    
    __context__.SourceCodeLine = 377;
    MakeString ( TX__DOLLAR__ , "SYSTEM DISCONNECT\n" ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Asks the device for its full state. The replies arrive as ordinary DATA lines and pass through
/// STRINGPARSING one at a time.
/// </summary>
object GETALL_OnPush_13 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    
    __context__.SourceCodeLine = 382;
    MakeString ( TX__DOLLAR__ , "GET ALL\n" ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Runs a loop that never exits, so once started it keeps consuming RX$ line by line. Each complete
/// line is parsed into the feedback outputs.
/// </summary>
object RX__DOLLAR___OnChange_14 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    
    __context__.SourceCodeLine = 400;
    // Functions.Boolean(1) is always true, so the loop continues until the handler's context is
    // torn down.
    while ( Functions.TestForTrue  ( ( Functions.Boolean( 1 ) ) ) ) 
        { 
        __context__.SourceCodeLine = 402;
        try 
            { 
            __context__.SourceCodeLine = 404;
            // Gather returns the buffered text up to and including the next "\n", waiting until
            // one arrives. The complete line, such as "DATA PLAYER_MUTE A YES\n", replaces
            // COMMAND$ before it is parsed.
            COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\n" , RX__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 405;
            STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
            } 
        
        catch ( System.Exception __splus_exception_1 ) 
            {
            // Wraps the exception for the S+ runtime. Handling it here, inside the loop, keeps one
            // bad line from ending the loop, and the next Gather proceeds normally.
            SimplPlusException __splus__exception__ = new SimplPlusException( __splus_exception_1 , this );
                
            __context__.SourceCodeLine = 409;
            Trace( "Error Processing Data Change Rx$\r\n" ) ; 
            }
            
        __context__.SourceCodeLine = 400;
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}
    
/// <summary>
/// Start-up entry point. It only waits for initialization to complete; all further work happens in
/// the event handlers registered in LogosSplusInitialize.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 423;
        WaitForInitializationComplete ( ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Builds every signal object, registers each one in the framework list for its type under its join
/// constant, and then attaches the handlers. Handlers are attached only after all the arrays they
/// index exist.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // COMMAND$ holds at most 80 characters, which bounds the length of a single reply line that
    // can be parsed.
    COMMAND__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 80, this );
    SYSCONNECT  = new Crestron.Logos.SplusObjects.DigitalInput( SYSCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSCONNECT__DigitalInput__, SYSCONNECT );
    
    SYSDISCONNECT  = new Crestron.Logos.SplusObjects.DigitalInput( SYSDISCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSDISCONNECT__DigitalInput__, SYSDISCONNECT );
    
    GETALL  = new Crestron.Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
    m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
    
    // Array elements are stored at i+1, so indices run 1–2, matching GetLastModifiedArrayIndex and
    // PLAYERAB. The join for each element is the base constant plus i.
    VOLUP = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOLUP[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLUP__DigitalInput__ + i, VOLUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLUP__DigitalInput__ + i, VOLUP[i+1] );
    }
    
    VOLDW = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOLDW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDW__DigitalInput__ + i, VOLDW__DigitalInput__, this );
        m_DigitalInputList.Add( VOLDW__DigitalInput__ + i, VOLDW[i+1] );
    }
    
    MUTEON = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__ + i, MUTEON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEON__DigitalInput__ + i, MUTEON[i+1] );
    }
    
    MUTEOFF = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__ + i, MUTEOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOFF__DigitalInput__ + i, MUTEOFF[i+1] );
    }
    
    MUTEONFB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEONFB__DigitalOutput__ + i, MUTEONFB[i+1] );
    }
    
    MUTEOFFFB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOFFFB__DigitalOutput__ + i, MUTEOFFFB[i+1] );
    }
    
    PRESET = new AnalogInput( PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
    
    VOL = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOL[i+1] = new AnalogInput( VOL__AnalogSerialInput__ + i, VOL__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOL__AnalogSerialInput__ + i, VOL[i+1] );
    }
    
    PLAYLIST = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        PLAYLIST[i+1] = new AnalogInput( PLAYLIST__AnalogSerialInput__ + i, PLAYLIST__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__ + i, PLAYLIST[i+1] );
    }
    
    TRANSPORTCTRL = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        TRANSPORTCTRL[i+1] = new AnalogInput( TRANSPORTCTRL__AnalogSerialInput__ + i, TRANSPORTCTRL__AnalogSerialInput__, this );
        m_AnalogInputList.Add( TRANSPORTCTRL__AnalogSerialInput__ + i, TRANSPORTCTRL[i+1] );
    }
    
    PLAYMODE = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        PLAYMODE[i+1] = new AnalogInput( PLAYMODE__AnalogSerialInput__ + i, PLAYMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PLAYMODE__AnalogSerialInput__ + i, PLAYMODE[i+1] );
    }
    
    REPEATMODE = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        REPEATMODE[i+1] = new AnalogInput( REPEATMODE__AnalogSerialInput__ + i, REPEATMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( REPEATMODE__AnalogSerialInput__ + i, REPEATMODE[i+1] );
    }
    
    FADEMODE = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        FADEMODE[i+1] = new AnalogInput( FADEMODE__AnalogSerialInput__ + i, FADEMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( FADEMODE__AnalogSerialInput__ + i, FADEMODE[i+1] );
    }
    
    PRESETFB = new AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
    
    VOLFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOLFB[i+1] = new AnalogOutput( VOLFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLFB__AnalogSerialOutput__ + i, VOLFB[i+1] );
    }
    
    PLAYLISTFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        PLAYLISTFB[i+1] = new AnalogOutput( PLAYLISTFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PLAYLISTFB__AnalogSerialOutput__ + i, PLAYLISTFB[i+1] );
    }
    
    TRANSPORTCTRLFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        TRANSPORTCTRLFB[i+1] = new AnalogOutput( TRANSPORTCTRLFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( TRANSPORTCTRLFB__AnalogSerialOutput__ + i, TRANSPORTCTRLFB[i+1] );
    }
    
    PLAYMODEFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        PLAYMODEFB[i+1] = new AnalogOutput( PLAYMODEFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PLAYMODEFB__AnalogSerialOutput__ + i, PLAYMODEFB[i+1] );
    }
    
    REPEATMODEFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        REPEATMODEFB[i+1] = new AnalogOutput( REPEATMODEFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( REPEATMODEFB__AnalogSerialOutput__ + i, REPEATMODEFB[i+1] );
    }
    
    FADEMODEFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        FADEMODEFB[i+1] = new AnalogOutput( FADEMODEFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( FADEMODEFB__AnalogSerialOutput__ + i, FADEMODEFB[i+1] );
    }
    
    TX__DOLLAR__ = new StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // RX$ buffers up to 2000 characters, so several reply lines, such as those following GET ALL,
    // can queue while earlier lines are parsed.
    RX__DOLLAR__ = new BufferInput( RX__DOLLAR____AnalogSerialInput__, 2000, this );
    m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
    
    STEPINCREMENT = new UShortParameter( STEPINCREMENT__Parameter__, this );
    m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
    
    
    // Analog inputs fire on value change and digital inputs fire on push. One handler is shared by
    // both elements of each array, and the handler tells them apart by the last modified index.
    PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_OnChange_0, false ) );
    for( uint i = 0; i < 2; i++ )
        VOL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOL_OnChange_1, true ) );
    for( uint i = 0; i < 2; i++ )
        VOLUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUP_OnPush_2, true ) );
    for( uint i = 0; i < 2; i++ )
        VOLDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDW_OnPush_3, true ) );
    for( uint i = 0; i < 2; i++ )
        MUTEON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_4, true ) );
    for( uint i = 0; i < 2; i++ )
        MUTEOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_5, true ) );
    for( uint i = 0; i < 2; i++ )
        TRANSPORTCTRL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( TRANSPORTCTRL_OnChange_6, true ) );
    for( uint i = 0; i < 2; i++ )
        PLAYMODE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYMODE_OnChange_7, true ) );
    for( uint i = 0; i < 2; i++ )
        REPEATMODE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( REPEATMODE_OnChange_8, true ) );
    for( uint i = 0; i < 2; i++ )
        FADEMODE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( FADEMODE_OnChange_9, true ) );
    for( uint i = 0; i < 2; i++ )
        PLAYLIST[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_10, true ) );
    SYSCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSCONNECT_OnPush_11, false ) );
    SYSDISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSDISCONNECT_OnPush_12, false ) );
    GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_13, false ) );
    // The receive handler is attached to serial changes on RX$. Its loop then keeps draining the
    // buffer.
    RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_14, true ) );
    // Fills the empty NVRAM structure's attribute list and then exposes it through the base
    // class's NVRAM property.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base. All
/// signal setup waits for LogosSplusInitialize.
/// </summary>
public UserModuleClass_DRANODOR (string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}



/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer result in place of a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }







/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report success as 1 or 0 instead of true or false.
/// Close passes straight through.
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
/// Wraps CMutex in the same way: WaitForMutex returns 1 on success and 0 otherwise, while Close and
/// ReleaseMutex pass through unchanged.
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
