/*
 * Drives a device over a line-based text protocol with six inputs by six outputs, as the code
 * indexes them. Presses and level changes on the module's inputs become SET, GET, INC and DEC
 * lines ending in a line feed, written to TX$. Reply lines arriving in RX$ are split into tokens
 * that set power, preset, output mute, output level, crosspoint level and crosspoint mute
 * feedback. LogosSplusInitialize creates every signal and binds each handler, and the RX$ handler
 * hands each gathered line to STRINGPARSING, which consumes the shared COMMAND$ through
 * PARAMETERPARSING. The level feedback also acts as shared state that the step handlers read to
 * stop at 0 and 100.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;


namespace UserModule_FENMEZO
{
    /// <summary>
    /// Holds every input, output and parameter as a field declared near the end of the class, with
    /// a constant join index beside each one. The arrays are 1-based, so element n of a six-wide
    /// array sits at its block's base index plus n minus 1. Each handler calls small builders that
    /// write one or two lines to TX$, so no handler changes the device's state directly.
    /// </summary>
    public class UserModuleClass_FENMEZO : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Writes a SET line for a keyword and a value, waits, and then writes a GET line for the
        /// same keyword, so each call puts two strings on TX$ in turn. With POWER and ON the
        /// strings are "SET POWER ON" and "GET POWER", each ending in a line feed. Feedback is not
        /// changed here: POWERONFB and POWEROFFFB move only when a reply line is parsed in
        /// STRINGPARSING.
        /// </summary>
        private void SENDCOMMAND (SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , CrestronString VALUE ) 
            { 
            
            __context__.SourceCodeLine = 152;
            // MakeString replaces the value of TX$ with the formatted text. Every line this module
            // sends ends in a line feed, which is the same character the receive path gathers on.
            MakeString ( TX__DOLLAR__ , "SET {0} {1}\u000A", CMD__DOLLAR__ , VALUE ) ; 
            __context__.SourceCodeLine = 153;
            // Delay counts in hundredths of a second, so 10 holds this handler's thread for about
            // 0.1 s between the SET line and the GET line.
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 154;
            // The query carries only the keyword. Any reply line to it is handled by the RX$
            // handler and STRINGPARSING, not here.
            MakeString ( TX__DOLLAR__ , "GET {0}\u000A", CMD__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets and then queries the mute of one crosspoint, with the input first and the output
        /// second. XMUTE(2, 5, "YES") writes "SET XMUTE 2 5 YES", waits 0.1 s, and then writes "GET
        /// XMUTE 2 5". The XMUTE branch of STRINGPARSING reads a reply in the same order: the input
        /// as the second token and the output as the third.
        /// </summary>
        private void XMUTE (SplusExecutionContext __context__, ushort INCH__DOLLAR__ , ushort OUTCH__DOLLAR__ , CrestronString VALUE ) 
            { 
            
            __context__.SourceCodeLine = 159;
            // The ushort channel numbers are cast to short for the {0:d} format, and channel
            // numbers 1 to 6 print unchanged as plain decimals.
            MakeString ( TX__DOLLAR__ , "SET XMUTE {0:d} {1:d} {2}\u000A", (short)INCH__DOLLAR__, (short)OUTCH__DOLLAR__, VALUE ) ; 
            __context__.SourceCodeLine = 160;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 161;
            MakeString ( TX__DOLLAR__ , "GET XMUTE {0:d} {1:d}\u000A", (short)INCH__DOLLAR__, (short)OUTCH__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Writes one INC XLEVEL line for a crosspoint, taking the step size from the STEPINCREMENT
        /// parameter at call time. With input 3, output 1 and a step of 2, the string is "INC
        /// XLEVEL 3 1 2". No query follows and no feedback changes, so the VOLINnOUTFB value that
        /// the step handlers compare against 100 moves only when an XLEVEL reply is parsed or a
        /// level is set directly.
        /// </summary>
        private void INCXLEVEL (SplusExecutionContext __context__, ushort CHIN , ushort CHOUT ) 
            { 
            
            __context__.SourceCodeLine = 166;
            // STEPINCREMENT.Value is read on every call, so a changed parameter takes effect on
            // the next press without any re-initialization.
            MakeString ( TX__DOLLAR__ , "INC XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CHIN, (short)CHOUT, (short)STEPINCREMENT.Value ) ; 
            
            }
            
        /// <summary>
        /// Sets and then queries the mute of one output. CMD is the literal the caller passes: YES
        /// from the mute-on handler and NO from the mute-off handler. For output 4 muted, TX$ gets
        /// "SET OMUTE 4 YES" and, 0.1 s later, "GET OMUTE 4". MUTEONOUTFB and MUTEOFFOUTFB change
        /// only from a parsed OMUTE line.
        /// </summary>
        private void OUTMUTE (SplusExecutionContext __context__, ushort CHOUT , CrestronString CMD ) 
            { 
            
            __context__.SourceCodeLine = 171;
            MakeString ( TX__DOLLAR__ , "SET OMUTE {0:d} {1}\u000A", (short)CHOUT, CMD ) ; 
            __context__.SourceCodeLine = 172;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 173;
            MakeString ( TX__DOLLAR__ , "GET OMUTE {0:d}\u000A", (short)CHOUT ) ; 
            
            }
            
        /// <summary>
        /// Mirror of INCXLEVEL that writes DEC instead. It uses the same input-then-output argument
        /// order and the same STEPINCREMENT step, sends no follow-up query and changes no feedback.
        /// The floor check against 0 is made by the callers before this is reached, so calling it
        /// directly skips that check.
        /// </summary>
        private void DECXLEVEL (SplusExecutionContext __context__, ushort CHIN , ushort CHOUT ) 
            { 
            
            __context__.SourceCodeLine = 178;
            // Input 4, output 2 and a step of 5 give "DEC XLEVEL 4 2 5".
            MakeString ( TX__DOLLAR__ , "DEC XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CHIN, (short)CHOUT, (short)STEPINCREMENT.Value ) ; 
            
            }
            
        /// <summary>
        /// Writes one absolute SET XLEVEL line: input 1, output 6 and value 40 give "SET XLEVEL 1 6
        /// 40". The range check and the feedback update are done by the analog change handlers that
        /// call this, not here, and no GET follows.
        /// </summary>
        private void XLEVEL (SplusExecutionContext __context__, ushort CHIN , ushort CHOUT , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 183;
            MakeString ( TX__DOLLAR__ , "SET XLEVEL {0:d} {1:d} {2:d}\u000A", (short)CHIN, (short)CHOUT, (short)VALUE ) ; 
            
            }
            
        /// <summary>
        /// Takes the next space-ended token off the front of the COMMAND$ field and returns it with
        /// its trailing space. Find gives the 1-based position of the first space, Left copies that
        /// many characters, and Remove cuts everything through that text out of COMMAND$, so each
        /// call consumes one token. With COMMAND$ holding "XLEVEL 2 4 75" and a line feed, the
        /// first call returns "XLEVEL " and leaves "2 4 75"; the next call returns "2 ".
        /// </summary>
        private CrestronString PARAMETERPARSING (SplusExecutionContext __context__) 
            { 
            CrestronString PARAMETER;
            // The result buffer holds up to 15 characters. The longest keywords compared later,
            // such as "XLEVEL " or "PRESET ", are 7 characters including the space.
            PARAMETER  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 15, this );
            
            
            __context__.SourceCodeLine = 191;
            // The Left copy is built from COMMAND$ before Remove alters it, so the text removed is
            // exactly the token that was measured. This method reads the field, not a parameter,
            // which is why STRINGPARSING's caller has to pass that same field.
            PARAMETER  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ ,  (int) ( Functions.Find( " " , COMMAND__DOLLAR__ ) ) ), COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 192;
            // The token is returned by value into the caller's own buffer, and the caller's
            // UpdateValue copies it into that buffer.
            return ( PARAMETER ) ; 
            
            }
            
        /// <summary>
        /// Decodes one gathered reply line into feedback. It strips through "DATA ", takes the
        /// keyword and the first number with PARAMETERPARSING, takes a second number only if
        /// another space remains, and then takes the value as everything before the line feed. The
        /// keyword, which keeps its trailing space, picks the branch: OMUTE, POWER, OLEVEL, XLEVEL,
        /// XMUTE or PRESET. A line that matches none of them changes nothing. The parameter named
        /// COMMAND$ shadows the field; the RX$ handler passes that field, so the local finds and
        /// PARAMETERPARSING act on one string.
        /// </summary>
        private void STRINGPARSING (SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString PARAMETER1;
            CrestronString PARAMETER2;
            CrestronString PARAMETER3;
            CrestronString PARAMETER4;
            CrestronString MUTE;
            // The keyword buffer holds 20 characters, and each of the numeric and value buffers
            // holds 10.
            PARAMETER1  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 20, this );
            PARAMETER2  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
            PARAMETER3  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
            PARAMETER4  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
            MUTE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 8, this );
            
            // IO holds the first number after the keyword, X the second, and MU the parsed
            // crosspoint mute state. All three start at 0 on every call, so nothing carries over
            // from the previous line.
            ushort IO = 0;
            ushort X = 0;
            ushort MU = 0;
            
            
            __context__.SourceCodeLine = 200;
            // Remove returns the text through the first "DATA " and cuts it from COMMAND$, so the
            // keyword starts the remaining string. For "DATA PRESET 3" with a line feed, what
            // remains is "PRESET 3" with the line feed.
            MUTE  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) 
                ; 
            __context__.SourceCodeLine = 202;
            // The first token is the keyword with its trailing space, such as "OMUTE ". The branch
            // tests below compare against these space-ended forms, so a comparison written without
            // the space would never match.
            PARAMETER1  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 203;
            // The second token is the output number for OMUTE and OLEVEL, and the input number for
            // XLEVEL and XMUTE.
            PARAMETER2  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 204;
            // A space still present means the line has a third token. For "OMUTE 3 YES" the
            // remainder after two tokens is "YES" and a line feed, with no space, so PARAMETER3
            // stays empty. For "XMUTE 2 5 NO" the remainder is "5 NO", so "5 " is taken.
            if ( Functions.TestForTrue  ( ( Functions.Find( " " , COMMAND__DOLLAR__ ))  ) ) 
                {
                __context__.SourceCodeLine = 206;
                PARAMETER3  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
                }
            
            __context__.SourceCodeLine = 208;
            // The value is the text before the line feed. Find returns the line feed's 1-based
            // position, one less than that is the value's length, and Remove takes the value out
            // of COMMAND$, leaving only the line feed. For "75" and a line feed, Find gives 3,
            // Left takes 2 characters, and PARAMETER4 becomes "75".
            PARAMETER4  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ ,  (int) ( (Functions.Find( "\u000A" , COMMAND__DOLLAR__ ) - 1) ) ), COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 209;
            // Atoi reads the digits and ignores the trailing space, so "3 " gives 3. IO then
            // indexes 1-based feedback arrays whose elements are numbered 1 to 6.
            IO = (ushort) ( Functions.Atoi( PARAMETER2 ) ) ; 
            __context__.SourceCodeLine = 211;
            // Output mute reply, where IO is the output. YES sets MUTEONOUTFB and clears
            // MUTEOFFOUTFB for that output, and NO does the reverse. Any other value leaves both
            // as they were, so the pair is only ever driven to complementary values.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "OMUTE " ))  ) ) 
                { 
                __context__.SourceCodeLine = 213;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "YES" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 215;
                    // For "OMUTE 5 YES", element 5 of the on array becomes 1 and element 5 of the
                    // off array becomes 0.
                    MUTEONOUTFB [ IO] . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 216;
                    MUTEOFFOUTFB [ IO] . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 218;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "NO" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 220;
                        MUTEONOUTFB [ IO] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 221;
                        MUTEOFFOUTFB [ IO] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 225;
                // Power reply, where only PARAMETER4 decides: ON or OFF sets the two power
                // feedbacks as a complementary pair. IO is computed above but is not consulted in
                // this branch.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "POWER " ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 227;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "ON" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        POWERONFB . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 230;
                        POWEROFFFB . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 232;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "OFF" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 234;
                            POWERONFB . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 235;
                            POWEROFFFB . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 239;
                    // Output level reply: the value is converted with Atoi and written to VOLOUTFB
                    // for output IO. VOLINCOUT and VOLDECOUT read this feedback for their 100 and
                    // 0 limits. For "OLEVEL 2 35", VOLOUTFB[2] becomes 35.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "OLEVEL " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 241;
                        VOLOUTFB [ IO] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 244;
                        // Crosspoint level reply, where IO is the input and X is the output. The
                        // input number picks which of the six VOLINnOUTFB arrays receives the
                        // value. For "XLEVEL 2 4 75", IO is 2, X is 4, and VOLIN2OUTFB[4] becomes
                        // 75. An input outside 1 to 6 matches no case, so nothing is written.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "XLEVEL " ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 246;
                            X = (ushort) ( Functions.Atoi( PARAMETER3 ) ) ; 
                            __context__.SourceCodeLine = 247;
                            // Each input has its own six-wide feedback array rather than one
                            // two-dimensional array, so the input number is turned into a choice
                            // of array here and the output number becomes the index.
                            switch ((int)IO)
                            
                                { 
                                case 1 : 
                                
                                    {
                                    __context__.SourceCodeLine = 249;
                                    // Every case converts PARAMETER4 the same way. Only the target
                                    // array differs, so a change to the value handling has to be
                                    // repeated in all six cases.
                                    VOLIN1OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                                case 2 : 
                                
                                    {
                                    __context__.SourceCodeLine = 250;
                                    VOLIN2OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                                case 3 : 
                                
                                    {
                                    __context__.SourceCodeLine = 251;
                                    VOLIN3OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                                case 4 : 
                                
                                    {
                                    __context__.SourceCodeLine = 252;
                                    VOLIN4OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                                case 5 : 
                                
                                    {
                                    __context__.SourceCodeLine = 253;
                                    VOLIN5OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                                case 6 : 
                                
                                    {
                                    __context__.SourceCodeLine = 254;
                                    VOLIN6OUTFB [ X] . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    break ; 
                                    }
                                
                            
                            } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 258;
                            // Crosspoint mute reply, where X is the output. MU is 1 for YES and 0
                            // for NO, and the input number picks which XMUTEINnOUT on/off pair to
                            // write. A value that is neither YES nor NO leaves MU at its initial
                            // 0, which then writes ON as 0 and OFF as 1.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "XMUTE " ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 260;
                                X = (ushort) ( Functions.Atoi( PARAMETER3 ) ) ; 
                                __context__.SourceCodeLine = 261;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "YES" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 261;
                                    MU = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 262;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER4 == "NO" ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 262;
                                        MU = (ushort) ( 0 ) ; 
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 264;
                                // As in the level branch, the input number selects the array pair
                                // and X indexes within it. An input outside 1 to 6 writes neither
                                // array.
                                switch ((int)IO)
                                
                                    { 
                                    case 1 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 266;
                                        XMUTEIN1OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 266;
                                        // Not turns 1 into 0 and 0 into 1, so the OFF feedback is
                                        // always the complement of the ON feedback. "XMUTE 1 3
                                        // YES" gives XMUTEIN1OUTONFB[3] = 1 and
                                        // XMUTEIN1OUTOFFFB[3] = 0.
                                        XMUTEIN1OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                    case 2 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 267;
                                        XMUTEIN2OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 267;
                                        XMUTEIN2OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                    case 3 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 268;
                                        XMUTEIN3OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 268;
                                        XMUTEIN3OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                    case 4 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 269;
                                        XMUTEIN4OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 269;
                                        XMUTEIN4OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                    case 5 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 270;
                                        XMUTEIN5OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 270;
                                        XMUTEIN5OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                    case 6 : 
                                    
                                        {
                                        __context__.SourceCodeLine = 271;
                                        XMUTEIN6OUTONFB [ X] . Value = (ushort) ( MU ) ; 
                                        __context__.SourceCodeLine = 271;
                                        XMUTEIN6OUTOFFFB [ X] . Value = (ushort) ( Functions.Not( MU ) ) ; 
                                        break ; 
                                        }
                                    
                                
                                } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 275;
                                // Preset reply: the value goes to PRESETFB through Atoi as it
                                // arrives. PRESET_OnChange itself only sends the values 1 to 5.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PARAMETER1 == "PRESET " ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 277;
                                    PRESETFB . Value = (ushort) ( Functions.Atoi( PARAMETER4 ) ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// On a press of SYSCONNECT, writes the single line "SYSTEM CONNECT" to TX$. The cast, the
        /// SplusThreadStartCode call and the catch and finally blocks form the wrapper that every
        /// event handler here shares. An exception in the body goes to ObjectCatchHandler instead
        /// of escaping, and ObjectFinallyHandler runs however the body ends.
        /// </summary>
        object SYSCONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode sets up the execution context that the body and the helpers
                // it calls receive as __context__.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 287;
                MakeString ( TX__DOLLAR__ , "SYSTEM CONNECT\u000A") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The return value carries no data; every handler here returns the module object.
            return this;
            
        }
        
    /// <summary>
    /// On a press of GETALL, writes "GET ALL" to TX$. Reply lines arriving in RX$ are processed one
    /// per Gather, so several lines update feedback one after another.
    /// </summary>
    object GETALL_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 292;
                MakeString ( TX__DOLLAR__ , "GET ALL\u000A") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends "SET POWER ON" and then "GET POWER" through SENDCOMMAND. POWERONFB is not set here; it
    /// changes only when a POWER line is parsed.
    /// </summary>
    object POWERON_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 297;
                // Both arguments are literals, so this press always sends the same two lines
                // whatever the current power feedback shows.
                SENDCOMMAND (  __context__ , "POWER", "ON") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same path as POWERON but with OFF, so a press leaves the power feedback unchanged until a
    /// POWER OFF line is parsed.
    /// </summary>
    object POWEROFF_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 302;
                SENDCOMMAND (  __context__ , "POWER", "OFF") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Serves all six MUTEONOUT inputs. The index of the element pressed is the output number
    /// passed to OUTMUTE with YES, so pressing element 4 writes "SET OMUTE 4 YES" and then "GET
    /// OMUTE 4".
    /// </summary>
    object MUTEONOUT_OnPush_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 308;
                // GetLastModifiedArrayIndex gives the 1-based position of the element that raised
                // this event, which is 1 to 6 for these six-wide arrays.
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 309;
                OUTMUTE (  __context__ , (ushort)( IO ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Shares OUTMUTE with the mute-on handler and differs only in passing NO. Pressing element 2
    /// gives "SET OMUTE 2 NO" and then "GET OMUTE 2".
    /// </summary>
    object MUTEOFFOUT_OnPush_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 315;
                // The index found here is both the element pressed and the output number sent,
                // because MUTEOFFOUT element n stands for output n.
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 316;
                OUTMUTE (  __context__ , (ushort)( IO ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// There is one handler per input for crosspoint mute-on. The input is fixed at 1 here, and the
    /// pressed element's index is the output, so element 3 of XMUTEIN1OUTON writes "SET XMUTE 1 3
    /// YES" and then "GET XMUTE 1 3".
    /// </summary>
    object XMUTEIN1OUTON_OnPush_6 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 322;
                // OUT is the output number, 1 to 6, taken from which element of the input-1 array
                // was pressed.
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 323;
                XMUTE (  __context__ , (ushort)( 1 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The input is fixed at 2. Element n mutes the crosspoint from input 2 to output n through
    /// XMUTE with YES; element 6, for example, writes "SET XMUTE 2 6 YES".
    /// </summary>
    object XMUTEIN2OUTON_OnPush_7 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 329;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 330;
                // The literal 2 is what ties this handler to input 2. The XMUTEIN2OUT feedback
                // pair changes only when the reply parsed in STRINGPARSING names input 2.
                XMUTE (  __context__ , (ushort)( 2 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The input is fixed at 3. Pressing element 1 writes "SET XMUTE 3 1 YES", waits 0.1 s, and
    /// writes "GET XMUTE 3 1".
    /// </summary>
    object XMUTEIN3OUTON_OnPush_8 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 336;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 337;
                XMUTE (  __context__ , (ushort)( 3 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The input is fixed at 4. Each press produces one SET and one GET, so holding or repeating
    /// the press sends the pair again each time the input is pushed.
    /// </summary>
    object XMUTEIN4OUTON_OnPush_9 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 343;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 344;
                XMUTE (  __context__ , (ushort)( 4 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The input is fixed at 5. Element 4 writes "SET XMUTE 5 4 YES" and then "GET XMUTE 5 4";
    /// XMUTEIN5OUTONFB[4] follows only from the parsed reply.
    /// </summary>
    object XMUTEIN5OUTON_OnPush_10 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 350;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 351;
                XMUTE (  __context__ , (ushort)( 5 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The input is fixed at 6, the last one that the parser's switch handles. Element 2 writes
    /// "SET XMUTE 6 2 YES".
    /// </summary>
    object XMUTEIN6OUTON_OnPush_11 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 357;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 358;
                XMUTE (  __context__ , (ushort)( 6 ), (ushort)( OUT ), "YES") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 1, passing NO: element 5 writes "SET XMUTE 1 5 NO" and then "GET
    /// XMUTE 1 5". The XMUTEIN1OUT feedback pair changes only from the parsed reply.
    /// </summary>
    object XMUTEIN1OUTOFF_OnPush_12 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 364;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 365;
                XMUTE (  __context__ , (ushort)( 1 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 2: element 1 writes "SET XMUTE 2 1 NO" and then the matching GET.
    /// </summary>
    object XMUTEIN2OUTOFF_OnPush_13 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 371;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 372;
                // Only the literal input number and "NO" set this handler apart from the other
                // eleven crosspoint mute handlers.
                XMUTE (  __context__ , (ushort)( 2 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 3: element 6 writes "SET XMUTE 3 6 NO", then "GET XMUTE 3 6" after
    /// the 0.1 s pause.
    /// </summary>
    object XMUTEIN3OUTOFF_OnPush_14 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 378;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 379;
                XMUTE (  __context__ , (ushort)( 3 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 4. A parsed NO reply drives XMUTEIN4OUTONFB to 0 and
    /// XMUTEIN4OUTOFFFB to 1 for the element's output.
    /// </summary>
    object XMUTEIN4OUTOFF_OnPush_15 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 385;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 386;
                XMUTE (  __context__ , (ushort)( 4 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 5: element 2 writes "SET XMUTE 5 2 NO" and then "GET XMUTE 5 2".
    /// </summary>
    object XMUTEIN5OUTOFF_OnPush_16 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 392;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 393;
                XMUTE (  __context__ , (ushort)( 5 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Off counterpart for input 6: element 4 writes "SET XMUTE 6 4 NO" and then "GET XMUTE 6 4".
    /// </summary>
    object XMUTEIN6OUTOFF_OnPush_17 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 399;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 400;
                XMUTE (  __context__ , (ushort)( 6 ), (ushort)( OUT ), "NO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Steps the pressed output's level up by STEPINCREMENT with an INC OLEVEL line, but only while
    /// VOLOUTFB for that output is below 100. The check is on the current feedback, not on the
    /// result: with feedback at 98 and a step of 5 the line is still sent, and at 100 nothing is
    /// sent.
    /// </summary>
    object VOLINCOUT_OnPush_18 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 406;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 407;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLOUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 409;
                    // Output 2 with a step of 3 writes "INC OLEVEL 2 3". No query follows, and
                    // VOLOUTFB is left for a parsed OLEVEL line or a VOLOUT change to update.
                    MakeString ( TX__DOLLAR__ , "INC OLEVEL {0:d} {1:d}\u000A", (short)OUT, (short)STEPINCREMENT.Value ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Steps the pressed output down with DEC OLEVEL while VOLOUTFB for it is above 0; at 0 the
    /// press is ignored. The feedback is not changed here, so repeated presses keep sending until a
    /// parsed OLEVEL line or a VOLOUT change moves it.
    /// </summary>
    object VOLDECOUT_OnPush_19 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 416;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 417;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLOUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 419;
                    MakeString ( TX__DOLLAR__ , "DEC OLEVEL {0:d} {1:d}\u000A", (short)OUT, (short)STEPINCREMENT.Value ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 1 to the pressed output by one step, gated on VOLIN1OUTFB
    /// for that output being under 100. Element 2 with a step of 1 writes "INC XLEVEL 1 2 1".
    /// </summary>
    object VOLINCIN1OUT_OnPush_20 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 426;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 427;
                // The limit check reads feedback for input 1 only, which matches the literal 1
                // passed to INCXLEVEL below.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN1OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 429;
                    INCXLEVEL (  __context__ , (ushort)( 1 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 1 to the pressed output by one step while VOLIN1OUTFB for
    /// that output is above 0. Element 6 with a step of 3 writes "DEC XLEVEL 1 6 3".
    /// </summary>
    object VOLDECIN1OUT_OnPush_21 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 436;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 437;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN1OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 439;
                    DECXLEVEL (  __context__ , (ushort)( 1 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 2 to the pressed output, gated on VOLIN2OUTFB being under
    /// 100. With feedback at 100 for output 4, pressing element 4 sends nothing.
    /// </summary>
    object VOLINCIN2OUT_OnPush_22 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 446;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 447;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN2OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 449;
                    INCXLEVEL (  __context__ , (ushort)( 2 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 2 to the pressed output while VOLIN2OUTFB for it is above
    /// 0. Element 1 with a step of 2 writes "DEC XLEVEL 2 1 2".
    /// </summary>
    object VOLDECIN2OUT_OnPush_23 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 456;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 457;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN2OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 459;
                    DECXLEVEL (  __context__ , (ushort)( 2 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 3 to the pressed output by STEPINCREMENT while VOLIN3OUTFB
    /// for it is under 100.
    /// </summary>
    object VOLINCIN3OUT_OnPush_24 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 466;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 467;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN3OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 469;
                    // Element 5 with a step of 4 writes "INC XLEVEL 3 5 4"; VOLIN3OUTFB[5] stays
                    // as it was until a reply or VOLIN3OUT changes it.
                    INCXLEVEL (  __context__ , (ushort)( 3 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 3 to the pressed output while VOLIN3OUTFB for it is above
    /// 0. At 0 the press produces no line at all.
    /// </summary>
    object VOLDECIN3OUT_OnPush_25 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 476;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 477;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN3OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 479;
                    DECXLEVEL (  __context__ , (ushort)( 3 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 4 to the pressed output while VOLIN4OUTFB for it is under
    /// 100. Element 3 with a step of 1 writes "INC XLEVEL 4 3 1".
    /// </summary>
    object VOLINCIN4OUT_OnPush_26 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 486;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 487;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN4OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 489;
                    INCXLEVEL (  __context__ , (ushort)( 4 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 4 to the pressed output while VOLIN4OUTFB for it is above
    /// 0.
    /// </summary>
    object VOLDECIN4OUT_OnPush_27 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 496;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 497;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN4OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 499;
                    // With feedback at 1 and a step of 5 the DEC line is still sent, because only
                    // the current value is compared with 0.
                    DECXLEVEL (  __context__ , (ushort)( 4 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 5 to the pressed output while VOLIN5OUTFB for it is under
    /// 100. Element 6 with a step of 2 writes "INC XLEVEL 5 6 2".
    /// </summary>
    object VOLINCIN5OUT_OnPush_28 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 506;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 507;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN5OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 509;
                    INCXLEVEL (  __context__ , (ushort)( 5 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 5 to the pressed output while VOLIN5OUTFB for it is above
    /// 0. Element 2 with a step of 2 writes "DEC XLEVEL 5 2 2".
    /// </summary>
    object VOLDECIN5OUT_OnPush_29 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 516;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 517;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN5OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 519;
                    DECXLEVEL (  __context__ , (ushort)( 5 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Raises the crosspoint from input 6 to the pressed output while VOLIN6OUTFB for it is under
    /// 100; this is the last of the six per-input step-up handlers.
    /// </summary>
    object VOLINCIN6OUT_OnPush_30 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 526;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 527;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN6OUTFB[ OUT ] . Value < 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 529;
                    INCXLEVEL (  __context__ , (ushort)( 6 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the crosspoint from input 6 to the pressed output while VOLIN6OUTFB for it is above
    /// 0. Element 1 with a step of 3 writes "DEC XLEVEL 6 1 3".
    /// </summary>
    object VOLDECIN6OUT_OnPush_31 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort OUT = 0;
                
                
                __context__.SourceCodeLine = 536;
                OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 537;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLIN6OUTFB[ OUT ] . Value > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 539;
                    DECXLEVEL (  __context__ , (ushort)( 6 ), (ushort)( OUT )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// On a change of the PRESET analog value, recalls it only if it is between 1 and 5: the value
    /// 3 writes "SET PRESET 3", waits 0.1 s, and then writes "GET PRESET". The values 0 and 6 or
    /// above send nothing. PRESETFB is left to the parsed PRESET line.
    /// </summary>
    object PRESET_OnChange_32 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 546;
                // Both bounds are inclusive, so 1 and 5 are accepted and 0 and 6 are rejected.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue <= 5 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 548;
                    MakeString ( TX__DOLLAR__ , "SET PRESET {0:d}\u000A", (short)PRESET  .UshortValue) ; 
                    __context__.SourceCodeLine = 549;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 550;
                    MakeString ( TX__DOLLAR__ , "GET PRESET\u000A") ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets the crosspoint from input 1 to the changed output to an absolute level. The lower bound
    /// always holds for an unsigned value, so only values above 100 are dropped. A level of 60 on
    /// element 2 writes "SET XLEVEL 1 2 60" and sets VOLIN1OUTFB[2] to 60 at once, without waiting
    /// for a reply.
    /// </summary>
    object VOLIN1OUT_OnChange_33 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 557;
                // IO is the output number, the index of the VOLIN1OUT element whose value changed.
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 558;
                X = (ushort) ( VOLIN1OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 559;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 561;
                    XLEVEL (  __context__ , (ushort)( 1 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 562;
                    // The feedback is written right after the command, so the step handlers' 0 and
                    // 100 limits see the new level before any reply arrives. A later XLEVEL reply
                    // for the same crosspoint overwrites it.
                    VOLIN1OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute level for input 2: 0 to 100 on element n writes "SET XLEVEL 2 n value" and copies
    /// the value into VOLIN2OUTFB[n]. A value of 150 sends nothing and leaves the feedback as it
    /// was.
    /// </summary>
    object VOLIN2OUT_OnChange_34 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 569;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 570;
                X = (ushort) ( VOLIN2OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 571;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 573;
                    XLEVEL (  __context__ , (ushort)( 2 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 574;
                    VOLIN2OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute level for input 3. A value of 100 passes the check, so element 4 at 100 writes "SET
    /// XLEVEL 3 4 100" and sets VOLIN3OUTFB[4] to 100, after which VOLINCIN3OUT element 4 sends
    /// nothing.
    /// </summary>
    object VOLIN3OUT_OnChange_35 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 581;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 582;
                X = (ushort) ( VOLIN3OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 583;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 585;
                    XLEVEL (  __context__ , (ushort)( 3 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 586;
                    VOLIN3OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute level for input 4. The command and the feedback are written in that order and only
    /// when the value is within range, so the feedback never holds a value that was not sent.
    /// </summary>
    object VOLIN4OUT_OnChange_36 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 593;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 594;
                X = (ushort) ( VOLIN4OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 595;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 597;
                    XLEVEL (  __context__ , (ushort)( 4 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 598;
                    VOLIN4OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute level for input 5. Element 1 at 25 writes "SET XLEVEL 5 1 25" and sets
    /// VOLIN5OUTFB[1] to 25.
    /// </summary>
    object VOLIN5OUT_OnChange_37 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 605;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 606;
                X = (ushort) ( VOLIN5OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 607;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 609;
                    XLEVEL (  __context__ , (ushort)( 5 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 610;
                    VOLIN5OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute level for input 6. A value of 0 is accepted, and it makes VOLDECIN6OUT ignore
    /// presses for that output until the level rises.
    /// </summary>
    object VOLIN6OUT_OnChange_38 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 617;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 618;
                X = (ushort) ( VOLIN6OUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 619;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 621;
                    XLEVEL (  __context__ , (ushort)( 6 ), (ushort)( IO ), (ushort)( X )) ; 
                    __context__.SourceCodeLine = 622;
                    VOLIN6OUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute output level: a value from 0 to 100 on element IO writes "SET OLEVEL IO X" and
    /// copies X to VOLOUTFB[IO]. A value of 101 or more sends nothing and leaves the feedback as it
    /// was. Unlike the power and mute commands, no GET follows.
    /// </summary>
    object VOLOUT_OnChange_39 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort X = 0;
                ushort IO = 0;
                
                
                __context__.SourceCodeLine = 629;
                IO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 630;
                X = (ushort) ( VOLOUT[ IO ] .UshortValue ) ; 
                __context__.SourceCodeLine = 631;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( X >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( X <= 100 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 633;
                    // For output 3 at 80, the line is "SET OLEVEL 3 80".
                    MakeString ( TX__DOLLAR__ , "SET OLEVEL {0:d} {1:d}\u000A", (short)IO, (short)X ) ; 
                    __context__.SourceCodeLine = 636;
                    VOLOUTFB [ IO] . Value = (ushort) ( X ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Processes received text one line at a time. Gather waits until a line feed is in the RX$
    /// buffer, then removes and returns the text up to and including it. That line goes into
    /// COMMAND$ and through STRINGPARSING. The loop has no exit, so after the first change this
    /// handler keeps waiting for and handling later lines.
    /// </summary>
    object RX__DOLLAR___OnChange_40 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 653;
                while ( Functions.TestForTrue  ( ( 1)  ) ) 
                    {
                    __context__.SourceCodeLine = 655;
                    // A failure while parsing one line is caught here and traced, and the loop
                    // goes on to the next line instead of ending the handler.
                    try 
                        { 
                        __context__.SourceCodeLine = 657;
                        // Each gathered line replaces the previous contents of COMMAND$, whose
                        // capacity was set to 60 characters in LogosSplusInitialize.
                        COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\u000A" , RX__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 658;
                        // The field itself is passed, so the tokens STRINGPARSING and
                        // PARAMETERPARSING remove all come from this one line.
                        STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
                        }
                        
                    catch ( Exception e ) 
                        { 
                        SimplPlusException __splus_exceptionobj__ = new SimplPlusException( e, this );
                        __context__.SourceCodeLine = 662;
                        // The trace message ends in a carriage return and a line feed. The bad
                        // line has already been taken out of RX$ by Gather, so it is not parsed
                        // again.
                        Trace( "Error Processing Data Change Rx$\u000D\u000A") ; 
                        }
                        
                    __context__.SourceCodeLine = 653;
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Startup body: it only calls WaitForInitializationComplete and then returns, so all further
    /// work happens in the event handlers bound during LogosSplusInitialize.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 675;
            WaitForInitializationComplete ( ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Builds every signal object, registers each under its join index in the matching list, and
    /// only then binds the handlers, so every array element exists before its handler is added.
    /// Each six-wide array is filled at positions 1 to 6 from loop counter 0 to 5, with join index
    /// base plus counter; MUTEONOUT, based at 4, takes digital inputs 4 to 9.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The socket information built here supplies the ResolveHostName setting, which is copied
        // into InitialParametersClass.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // COMMAND$ is the shared 60-character line buffer that the RX$ handler fills and that
        // STRINGPARSING and PARAMETERPARSING shorten as they take tokens.
        COMMAND__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 60, this );
        
        // Single inputs are created with only their own index and added to the digital input list
        // under that index.
        SYSCONNECT = new Crestron.Logos.SplusObjects.DigitalInput( SYSCONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( SYSCONNECT__DigitalInput__, SYSCONNECT );
        
        GETALL = new Crestron.Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
        m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
        
        POWERON = new Crestron.Logos.SplusObjects.DigitalInput( POWERON__DigitalInput__, this );
        m_DigitalInputList.Add( POWERON__DigitalInput__, POWERON );
        
        POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( POWEROFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWEROFF__DigitalInput__, POWEROFF );
        
        // Array inputs also receive their block's base index, which ties each element to its
        // array. The element at position i+1 is registered under the base plus i, so position 1
        // gets the base itself.
        MUTEONOUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            MUTEONOUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEONOUT__DigitalInput__ + i, MUTEONOUT__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEONOUT__DigitalInput__ + i, MUTEONOUT[i+1] );
        }
        
        MUTEOFFOUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            MUTEOFFOUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFFOUT__DigitalInput__ + i, MUTEOFFOUT__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEOFFOUT__DigitalInput__ + i, MUTEOFFOUT[i+1] );
        }
        
        XMUTEIN1OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN1OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN1OUTON__DigitalInput__ + i, XMUTEIN1OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN1OUTON__DigitalInput__ + i, XMUTEIN1OUTON[i+1] );
        }
        
        XMUTEIN2OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN2OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN2OUTON__DigitalInput__ + i, XMUTEIN2OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN2OUTON__DigitalInput__ + i, XMUTEIN2OUTON[i+1] );
        }
        
        XMUTEIN3OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN3OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN3OUTON__DigitalInput__ + i, XMUTEIN3OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN3OUTON__DigitalInput__ + i, XMUTEIN3OUTON[i+1] );
        }
        
        XMUTEIN4OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN4OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN4OUTON__DigitalInput__ + i, XMUTEIN4OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN4OUTON__DigitalInput__ + i, XMUTEIN4OUTON[i+1] );
        }
        
        XMUTEIN5OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN5OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN5OUTON__DigitalInput__ + i, XMUTEIN5OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN5OUTON__DigitalInput__ + i, XMUTEIN5OUTON[i+1] );
        }
        
        XMUTEIN6OUTON = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN6OUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN6OUTON__DigitalInput__ + i, XMUTEIN6OUTON__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN6OUTON__DigitalInput__ + i, XMUTEIN6OUTON[i+1] );
        }
        
        XMUTEIN1OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN1OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN1OUTOFF__DigitalInput__ + i, XMUTEIN1OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN1OUTOFF__DigitalInput__ + i, XMUTEIN1OUTOFF[i+1] );
        }
        
        XMUTEIN2OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN2OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN2OUTOFF__DigitalInput__ + i, XMUTEIN2OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN2OUTOFF__DigitalInput__ + i, XMUTEIN2OUTOFF[i+1] );
        }
        
        XMUTEIN3OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN3OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN3OUTOFF__DigitalInput__ + i, XMUTEIN3OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN3OUTOFF__DigitalInput__ + i, XMUTEIN3OUTOFF[i+1] );
        }
        
        XMUTEIN4OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN4OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN4OUTOFF__DigitalInput__ + i, XMUTEIN4OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN4OUTOFF__DigitalInput__ + i, XMUTEIN4OUTOFF[i+1] );
        }
        
        XMUTEIN5OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN5OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN5OUTOFF__DigitalInput__ + i, XMUTEIN5OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN5OUTOFF__DigitalInput__ + i, XMUTEIN5OUTOFF[i+1] );
        }
        
        XMUTEIN6OUTOFF = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN6OUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( XMUTEIN6OUTOFF__DigitalInput__ + i, XMUTEIN6OUTOFF__DigitalInput__, this );
            m_DigitalInputList.Add( XMUTEIN6OUTOFF__DigitalInput__ + i, XMUTEIN6OUTOFF[i+1] );
        }
        
        VOLINCOUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCOUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCOUT__DigitalInput__ + i, VOLINCOUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCOUT__DigitalInput__ + i, VOLINCOUT[i+1] );
        }
        
        VOLDECOUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECOUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECOUT__DigitalInput__ + i, VOLDECOUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECOUT__DigitalInput__ + i, VOLDECOUT[i+1] );
        }
        
        VOLINCIN1OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN1OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN1OUT__DigitalInput__ + i, VOLINCIN1OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN1OUT__DigitalInput__ + i, VOLINCIN1OUT[i+1] );
        }
        
        VOLDECIN1OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN1OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN1OUT__DigitalInput__ + i, VOLDECIN1OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN1OUT__DigitalInput__ + i, VOLDECIN1OUT[i+1] );
        }
        
        VOLINCIN2OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN2OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN2OUT__DigitalInput__ + i, VOLINCIN2OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN2OUT__DigitalInput__ + i, VOLINCIN2OUT[i+1] );
        }
        
        VOLDECIN2OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN2OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN2OUT__DigitalInput__ + i, VOLDECIN2OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN2OUT__DigitalInput__ + i, VOLDECIN2OUT[i+1] );
        }
        
        VOLINCIN3OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN3OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN3OUT__DigitalInput__ + i, VOLINCIN3OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN3OUT__DigitalInput__ + i, VOLINCIN3OUT[i+1] );
        }
        
        VOLDECIN3OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN3OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN3OUT__DigitalInput__ + i, VOLDECIN3OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN3OUT__DigitalInput__ + i, VOLDECIN3OUT[i+1] );
        }
        
        VOLINCIN4OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN4OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN4OUT__DigitalInput__ + i, VOLINCIN4OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN4OUT__DigitalInput__ + i, VOLINCIN4OUT[i+1] );
        }
        
        VOLDECIN4OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN4OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN4OUT__DigitalInput__ + i, VOLDECIN4OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN4OUT__DigitalInput__ + i, VOLDECIN4OUT[i+1] );
        }
        
        VOLINCIN5OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN5OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN5OUT__DigitalInput__ + i, VOLINCIN5OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN5OUT__DigitalInput__ + i, VOLINCIN5OUT[i+1] );
        }
        
        VOLDECIN5OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN5OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN5OUT__DigitalInput__ + i, VOLDECIN5OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN5OUT__DigitalInput__ + i, VOLDECIN5OUT[i+1] );
        }
        
        VOLINCIN6OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINCIN6OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINCIN6OUT__DigitalInput__ + i, VOLINCIN6OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLINCIN6OUT__DigitalInput__ + i, VOLINCIN6OUT[i+1] );
        }
        
        VOLDECIN6OUT = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLDECIN6OUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLDECIN6OUT__DigitalInput__ + i, VOLDECIN6OUT__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDECIN6OUT__DigitalInput__ + i, VOLDECIN6OUT[i+1] );
        }
        
        // Digital outputs use an index space separate from digital inputs: POWERONFB is output 0
        // while SYSCONNECT is input 0.
        POWERONFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERONFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWERONFB__DigitalOutput__, POWERONFB );
        
        POWEROFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWEROFFFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWEROFFFB__DigitalOutput__, POWEROFFFB );
        
        // Output arrays are built with the same loop pattern as the input arrays but without a
        // base index argument.
        MUTEONOUTFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            MUTEONOUTFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONOUTFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEONOUTFB__DigitalOutput__ + i, MUTEONOUTFB[i+1] );
        }
        
        MUTEOFFOUTFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            MUTEOFFOUTFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFOUTFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEOFFOUTFB__DigitalOutput__ + i, MUTEOFFOUTFB[i+1] );
        }
        
        XMUTEIN1OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN1OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN1OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN1OUTONFB__DigitalOutput__ + i, XMUTEIN1OUTONFB[i+1] );
        }
        
        XMUTEIN2OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN2OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN2OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN2OUTONFB__DigitalOutput__ + i, XMUTEIN2OUTONFB[i+1] );
        }
        
        XMUTEIN3OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN3OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN3OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN3OUTONFB__DigitalOutput__ + i, XMUTEIN3OUTONFB[i+1] );
        }
        
        XMUTEIN4OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN4OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN4OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN4OUTONFB__DigitalOutput__ + i, XMUTEIN4OUTONFB[i+1] );
        }
        
        XMUTEIN5OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN5OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN5OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN5OUTONFB__DigitalOutput__ + i, XMUTEIN5OUTONFB[i+1] );
        }
        
        XMUTEIN6OUTONFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN6OUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN6OUTONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN6OUTONFB__DigitalOutput__ + i, XMUTEIN6OUTONFB[i+1] );
        }
        
        XMUTEIN1OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN1OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN1OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN1OUTOFFFB__DigitalOutput__ + i, XMUTEIN1OUTOFFFB[i+1] );
        }
        
        XMUTEIN2OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN2OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN2OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN2OUTOFFFB__DigitalOutput__ + i, XMUTEIN2OUTOFFFB[i+1] );
        }
        
        XMUTEIN3OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN3OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN3OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN3OUTOFFFB__DigitalOutput__ + i, XMUTEIN3OUTOFFFB[i+1] );
        }
        
        XMUTEIN4OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN4OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN4OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN4OUTOFFFB__DigitalOutput__ + i, XMUTEIN4OUTOFFFB[i+1] );
        }
        
        XMUTEIN5OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN5OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN5OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN5OUTOFFFB__DigitalOutput__ + i, XMUTEIN5OUTOFFFB[i+1] );
        }
        
        XMUTEIN6OUTOFFFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            XMUTEIN6OUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( XMUTEIN6OUTOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( XMUTEIN6OUTOFFFB__DigitalOutput__ + i, XMUTEIN6OUTOFFFB[i+1] );
        }
        
        // Analog inputs share their index space with string inputs: RX$ holds 0, PRESET holds 1,
        // and the seven six-wide level arrays follow from 2, with VOLOUT ending at 43.
        PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
        
        VOLIN1OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN1OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN1OUT__AnalogSerialInput__ + i, VOLIN1OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN1OUT__AnalogSerialInput__ + i, VOLIN1OUT[i+1] );
        }
        
        VOLIN2OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN2OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN2OUT__AnalogSerialInput__ + i, VOLIN2OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN2OUT__AnalogSerialInput__ + i, VOLIN2OUT[i+1] );
        }
        
        VOLIN3OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN3OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN3OUT__AnalogSerialInput__ + i, VOLIN3OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN3OUT__AnalogSerialInput__ + i, VOLIN3OUT[i+1] );
        }
        
        VOLIN4OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN4OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN4OUT__AnalogSerialInput__ + i, VOLIN4OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN4OUT__AnalogSerialInput__ + i, VOLIN4OUT[i+1] );
        }
        
        VOLIN5OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN5OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN5OUT__AnalogSerialInput__ + i, VOLIN5OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN5OUT__AnalogSerialInput__ + i, VOLIN5OUT[i+1] );
        }
        
        VOLIN6OUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN6OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN6OUT__AnalogSerialInput__ + i, VOLIN6OUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLIN6OUT__AnalogSerialInput__ + i, VOLIN6OUT[i+1] );
        }
        
        VOLOUT = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLOUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLOUT__AnalogSerialInput__ + i, VOLOUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLOUT__AnalogSerialInput__ + i, VOLOUT[i+1] );
        }
        
        // Analog outputs likewise share an index space with the string output TX$ at 0. PRESETFB
        // is 1, and the level feedback arrays run from 2 to 43, mirroring the input layout.
        PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
        
        VOLIN1OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN1OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN1OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN1OUTFB__AnalogSerialOutput__ + i, VOLIN1OUTFB[i+1] );
        }
        
        VOLIN2OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN2OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN2OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN2OUTFB__AnalogSerialOutput__ + i, VOLIN2OUTFB[i+1] );
        }
        
        VOLIN3OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN3OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN3OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN3OUTFB__AnalogSerialOutput__ + i, VOLIN3OUTFB[i+1] );
        }
        
        VOLIN4OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN4OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN4OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN4OUTFB__AnalogSerialOutput__ + i, VOLIN4OUTFB[i+1] );
        }
        
        VOLIN5OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN5OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN5OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN5OUTFB__AnalogSerialOutput__ + i, VOLIN5OUTFB[i+1] );
        }
        
        VOLIN6OUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLIN6OUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLIN6OUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLIN6OUTFB__AnalogSerialOutput__ + i, VOLIN6OUTFB[i+1] );
        }
        
        VOLOUTFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLOUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLOUTFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLOUTFB__AnalogSerialOutput__ + i, VOLOUTFB[i+1] );
        }
        
        // TX$ is the single string output that every command builder and handler writes to.
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        // RX$ is a buffer input holding up to 2000 characters. Text accumulates there until Gather
        // removes a complete line.
        RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 2000, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        // STEPINCREMENT is read each time an INC or DEC line is built, so its value is not
        // captured here.
        STEPINCREMENT = new UShortParameter( STEPINCREMENT__Parameter__, this );
        m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
        
        
        // Single inputs are bound with false and array elements with true. All six elements of an
        // array share one handler, which tells them apart with GetLastModifiedArrayIndex.
        SYSCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSCONNECT_OnPush_0, false ) );
        GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_1, false ) );
        POWERON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWERON_OnPush_2, false ) );
        POWEROFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWEROFF_OnPush_3, false ) );
        for( uint i = 0; i < 6; i++ )
            MUTEONOUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEONOUT_OnPush_4, true ) );
            
        for( uint i = 0; i < 6; i++ )
            MUTEOFFOUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFFOUT_OnPush_5, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN1OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN1OUTON_OnPush_6, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN2OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN2OUTON_OnPush_7, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN3OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN3OUTON_OnPush_8, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN4OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN4OUTON_OnPush_9, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN5OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN5OUTON_OnPush_10, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN6OUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN6OUTON_OnPush_11, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN1OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN1OUTOFF_OnPush_12, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN2OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN2OUTOFF_OnPush_13, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN3OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN3OUTOFF_OnPush_14, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN4OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN4OUTOFF_OnPush_15, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN5OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN5OUTOFF_OnPush_16, true ) );
            
        for( uint i = 0; i < 6; i++ )
            XMUTEIN6OUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( XMUTEIN6OUTOFF_OnPush_17, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCOUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCOUT_OnPush_18, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECOUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECOUT_OnPush_19, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN1OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN1OUT_OnPush_20, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN1OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN1OUT_OnPush_21, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN2OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN2OUT_OnPush_22, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN2OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN2OUT_OnPush_23, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN3OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN3OUT_OnPush_24, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN3OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN3OUT_OnPush_25, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN4OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN4OUT_OnPush_26, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN4OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN4OUT_OnPush_27, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN5OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN5OUT_OnPush_28, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN5OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN5OUT_OnPush_29, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLINCIN6OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLINCIN6OUT_OnPush_30, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLDECIN6OUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLDECIN6OUT_OnPush_31, true ) );
            
        // PRESET and the level arrays use analog change events, so their handlers run when a value
        // arrives rather than on a press.
        PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_OnChange_32, false ) );
        for( uint i = 0; i < 6; i++ )
            VOLIN1OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN1OUT_OnChange_33, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLIN2OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN2OUT_OnChange_34, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLIN3OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN3OUT_OnChange_35, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLIN4OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN4OUT_OnChange_36, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLIN5OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN5OUT_OnChange_37, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLIN6OUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLIN6OUT_OnChange_38, true ) );
            
        for( uint i = 0; i < 6; i++ )
            VOLOUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLOUT_OnChange_39, true ) );
            
        // RX$ uses a serial change event. Because its handler loops on Gather, the first change
        // starts the line reader.
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_40, true ) );
        
        // The NVRAM structure declares no members, so populating it registers nothing to store.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class. All signals
    /// are created later, in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_FENMEZO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Join index constants: each array's constant is its first index, and consecutive arrays are
    /// six apart, so element n is at base + n - 1. For example, XMUTEIN2OUTON element 3 is digital
    /// input 24.
    /// </summary>
    const uint RX__DOLLAR____AnalogSerialInput__ = 0;
    Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
    /// <summary>
    /// TX$ also uses index 0, in the output space, separate from RX$ in the input space.
    /// </summary>
    const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
    Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
    const uint SYSCONNECT__DigitalInput__ = 0;
    Crestron.Logos.SplusObjects.DigitalInput SYSCONNECT;
    const uint GETALL__DigitalInput__ = 1;
    Crestron.Logos.SplusObjects.DigitalInput GETALL;
    const uint POWERON__DigitalInput__ = 2;
    Crestron.Logos.SplusObjects.DigitalInput POWERON;
    const uint POWEROFF__DigitalInput__ = 3;
    Crestron.Logos.SplusObjects.DigitalInput POWEROFF;
    /// <summary>
    /// MUTEONOUT and MUTEOFFOUT take digital inputs 4 to 15, and the twelve crosspoint mute arrays
    /// follow from 16 to 87, with the ON arrays before the OFF arrays.
    /// </summary>
    const uint MUTEONOUT__DigitalInput__ = 4;
    InOutArray<DigitalInput> MUTEONOUT;
    const uint MUTEOFFOUT__DigitalInput__ = 10;
    InOutArray<DigitalInput> MUTEOFFOUT;
    const uint XMUTEIN1OUTON__DigitalInput__ = 16;
    InOutArray<DigitalInput> XMUTEIN1OUTON;
    const uint XMUTEIN2OUTON__DigitalInput__ = 22;
    InOutArray<DigitalInput> XMUTEIN2OUTON;
    const uint XMUTEIN3OUTON__DigitalInput__ = 28;
    InOutArray<DigitalInput> XMUTEIN3OUTON;
    const uint XMUTEIN4OUTON__DigitalInput__ = 34;
    InOutArray<DigitalInput> XMUTEIN4OUTON;
    const uint XMUTEIN5OUTON__DigitalInput__ = 40;
    InOutArray<DigitalInput> XMUTEIN5OUTON;
    const uint XMUTEIN6OUTON__DigitalInput__ = 46;
    InOutArray<DigitalInput> XMUTEIN6OUTON;
    const uint XMUTEIN1OUTOFF__DigitalInput__ = 52;
    InOutArray<DigitalInput> XMUTEIN1OUTOFF;
    const uint XMUTEIN2OUTOFF__DigitalInput__ = 58;
    InOutArray<DigitalInput> XMUTEIN2OUTOFF;
    const uint XMUTEIN3OUTOFF__DigitalInput__ = 64;
    InOutArray<DigitalInput> XMUTEIN3OUTOFF;
    const uint XMUTEIN4OUTOFF__DigitalInput__ = 70;
    InOutArray<DigitalInput> XMUTEIN4OUTOFF;
    const uint XMUTEIN5OUTOFF__DigitalInput__ = 76;
    InOutArray<DigitalInput> XMUTEIN5OUTOFF;
    const uint XMUTEIN6OUTOFF__DigitalInput__ = 82;
    InOutArray<DigitalInput> XMUTEIN6OUTOFF;
    /// <summary>
    /// The output-level step inputs occupy 88 to 99, and the twelve crosspoint step arrays run from
    /// 100 to 171, with each input's up and down arrays next to each other.
    /// </summary>
    const uint VOLINCOUT__DigitalInput__ = 88;
    InOutArray<DigitalInput> VOLINCOUT;
    const uint VOLDECOUT__DigitalInput__ = 94;
    InOutArray<DigitalInput> VOLDECOUT;
    const uint VOLINCIN1OUT__DigitalInput__ = 100;
    InOutArray<DigitalInput> VOLINCIN1OUT;
    const uint VOLDECIN1OUT__DigitalInput__ = 106;
    InOutArray<DigitalInput> VOLDECIN1OUT;
    const uint VOLINCIN2OUT__DigitalInput__ = 112;
    InOutArray<DigitalInput> VOLINCIN2OUT;
    const uint VOLDECIN2OUT__DigitalInput__ = 118;
    InOutArray<DigitalInput> VOLDECIN2OUT;
    const uint VOLINCIN3OUT__DigitalInput__ = 124;
    InOutArray<DigitalInput> VOLINCIN3OUT;
    const uint VOLDECIN3OUT__DigitalInput__ = 130;
    InOutArray<DigitalInput> VOLDECIN3OUT;
    const uint VOLINCIN4OUT__DigitalInput__ = 136;
    InOutArray<DigitalInput> VOLINCIN4OUT;
    const uint VOLDECIN4OUT__DigitalInput__ = 142;
    InOutArray<DigitalInput> VOLDECIN4OUT;
    const uint VOLINCIN5OUT__DigitalInput__ = 148;
    InOutArray<DigitalInput> VOLINCIN5OUT;
    const uint VOLDECIN5OUT__DigitalInput__ = 154;
    InOutArray<DigitalInput> VOLDECIN5OUT;
    const uint VOLINCIN6OUT__DigitalInput__ = 160;
    InOutArray<DigitalInput> VOLINCIN6OUT;
    const uint VOLDECIN6OUT__DigitalInput__ = 166;
    InOutArray<DigitalInput> VOLDECIN6OUT;
    /// <summary>
    /// PRESET takes analog input 1 because RX$ holds 0 in the shared analog and string index space.
    /// </summary>
    const uint PRESET__AnalogSerialInput__ = 1;
    Crestron.Logos.SplusObjects.AnalogInput PRESET;
    const uint VOLIN1OUT__AnalogSerialInput__ = 2;
    InOutArray<AnalogInput> VOLIN1OUT;
    const uint VOLIN2OUT__AnalogSerialInput__ = 8;
    InOutArray<AnalogInput> VOLIN2OUT;
    const uint VOLIN3OUT__AnalogSerialInput__ = 14;
    InOutArray<AnalogInput> VOLIN3OUT;
    const uint VOLIN4OUT__AnalogSerialInput__ = 20;
    InOutArray<AnalogInput> VOLIN4OUT;
    const uint VOLIN5OUT__AnalogSerialInput__ = 26;
    InOutArray<AnalogInput> VOLIN5OUT;
    const uint VOLIN6OUT__AnalogSerialInput__ = 32;
    InOutArray<AnalogInput> VOLIN6OUT;
    const uint VOLOUT__AnalogSerialInput__ = 38;
    InOutArray<AnalogInput> VOLOUT;
    /// <summary>
    /// Digital output layout: the power pair at 0 and 1, output mutes at 2 to 13, and crosspoint
    /// mute feedback from 14 to 85, with the ON arrays first and then the OFF arrays.
    /// </summary>
    const uint POWERONFB__DigitalOutput__ = 0;
    Crestron.Logos.SplusObjects.DigitalOutput POWERONFB;
    const uint POWEROFFFB__DigitalOutput__ = 1;
    Crestron.Logos.SplusObjects.DigitalOutput POWEROFFFB;
    const uint MUTEONOUTFB__DigitalOutput__ = 2;
    InOutArray<DigitalOutput> MUTEONOUTFB;
    const uint MUTEOFFOUTFB__DigitalOutput__ = 8;
    InOutArray<DigitalOutput> MUTEOFFOUTFB;
    const uint XMUTEIN1OUTONFB__DigitalOutput__ = 14;
    InOutArray<DigitalOutput> XMUTEIN1OUTONFB;
    const uint XMUTEIN2OUTONFB__DigitalOutput__ = 20;
    InOutArray<DigitalOutput> XMUTEIN2OUTONFB;
    const uint XMUTEIN3OUTONFB__DigitalOutput__ = 26;
    InOutArray<DigitalOutput> XMUTEIN3OUTONFB;
    const uint XMUTEIN4OUTONFB__DigitalOutput__ = 32;
    InOutArray<DigitalOutput> XMUTEIN4OUTONFB;
    const uint XMUTEIN5OUTONFB__DigitalOutput__ = 38;
    InOutArray<DigitalOutput> XMUTEIN5OUTONFB;
    const uint XMUTEIN6OUTONFB__DigitalOutput__ = 44;
    InOutArray<DigitalOutput> XMUTEIN6OUTONFB;
    const uint XMUTEIN1OUTOFFFB__DigitalOutput__ = 50;
    InOutArray<DigitalOutput> XMUTEIN1OUTOFFFB;
    const uint XMUTEIN2OUTOFFFB__DigitalOutput__ = 56;
    InOutArray<DigitalOutput> XMUTEIN2OUTOFFFB;
    const uint XMUTEIN3OUTOFFFB__DigitalOutput__ = 62;
    InOutArray<DigitalOutput> XMUTEIN3OUTOFFFB;
    const uint XMUTEIN4OUTOFFFB__DigitalOutput__ = 68;
    InOutArray<DigitalOutput> XMUTEIN4OUTOFFFB;
    const uint XMUTEIN5OUTOFFFB__DigitalOutput__ = 74;
    InOutArray<DigitalOutput> XMUTEIN5OUTOFFFB;
    const uint XMUTEIN6OUTOFFFB__DigitalOutput__ = 80;
    InOutArray<DigitalOutput> XMUTEIN6OUTOFFFB;
    /// <summary>
    /// The analog output blocks match the analog input blocks index for index, so VOLIN3OUT element
    /// n and VOLIN3OUTFB element n both sit at 14 + n - 1.
    /// </summary>
    const uint PRESETFB__AnalogSerialOutput__ = 1;
    Crestron.Logos.SplusObjects.AnalogOutput PRESETFB;
    const uint VOLIN1OUTFB__AnalogSerialOutput__ = 2;
    InOutArray<AnalogOutput> VOLIN1OUTFB;
    const uint VOLIN2OUTFB__AnalogSerialOutput__ = 8;
    InOutArray<AnalogOutput> VOLIN2OUTFB;
    const uint VOLIN3OUTFB__AnalogSerialOutput__ = 14;
    InOutArray<AnalogOutput> VOLIN3OUTFB;
    const uint VOLIN4OUTFB__AnalogSerialOutput__ = 20;
    InOutArray<AnalogOutput> VOLIN4OUTFB;
    const uint VOLIN5OUTFB__AnalogSerialOutput__ = 26;
    InOutArray<AnalogOutput> VOLIN5OUTFB;
    const uint VOLIN6OUTFB__AnalogSerialOutput__ = 32;
    InOutArray<AnalogOutput> VOLIN6OUTFB;
    const uint VOLOUTFB__AnalogSerialOutput__ = 38;
    InOutArray<AnalogOutput> VOLOUTFB;
    /// <summary>
    /// The step size used by every INC and DEC line, for both output levels and crosspoints.
    /// </summary>
    const uint STEPINCREMENT__Parameter__ = 10;
    UShortParameter STEPINCREMENT;
    /// <summary>
    /// Shared by the RX$ handler, STRINGPARSING and PARAMETERPARSING. The parsers shorten it in
    /// place as they take tokens, so its contents after a parse are only the leftover line feed.
    /// </summary>
    CrestronString COMMAND__DOLLAR__;
    SplusNVRAM _SplusNVRAM;
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, an integer form used in place of a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    
    /// <summary>
    /// Declares no members, so this module keeps no variables in nonvolatile storage.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Wait's timeout is
    /// given in milliseconds, as its parameter name states.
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
    /// Wraps CMutex in the same way: WaitForMutex reports 1 or 0, while Close and ReleaseMutex pass
    /// straight through.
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
