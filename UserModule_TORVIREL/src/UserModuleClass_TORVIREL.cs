/*
 * Drives an audio processor over a newline-terminated text protocol from a Crestron SIMPL+ module.
 * Panel pushes and analog changes on eight-wide input arrays become SET, GET, INC and DEC lines on
 * TX$, and lines arriving on RX$ are parsed back into mute, level, preset and GPO feedback
 * outputs. LogosSplusInitialize creates the signals, numbers their joins from the constants near
 * the end, and attaches the handlers, while FunctionMain only waits for initialization. The RX$
 * handler loops, gathering one line at a time into the shared COMMAND$ field and handing it to
 * STRINGPARSING, which strips fields from that field in a fixed order.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Amib.Threading.Internal;
namespace UserModule_TORVIREL
{
    /// <summary>
    /// One module instance. Its signals are created in LogosSplusInitialize and reached by the
    /// handlers wired there. Apart from signals, its only state is the COMMAND$ line buffer and the
    /// STEPINCREMENT parameter.
    /// </summary>
    public class UserModuleClass_TORVIREL : SplusObject
    {
        
        
        /// <summary>
        /// Incoming device text accumulates here, up to 10000 characters. The RX$ change handler
        /// pulls complete lines out of it, each ending in a line feed.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Receives, unparsed, any reply line containing "XLEVEL " or "XMUTE ", minus a leading
        /// "DATA ". Those lines are passed on to whatever is joined here rather than decoded in
        /// this module.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput EXTENSIONTX__DOLLAR__;
        /// <summary>
        /// Every outgoing command is written here. Each one ends in "\n", the same delimiter the
        /// receive side gathers on.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput SYSCONNECT;
        Crestron.Logos.SplusObjects.DigitalInput SYSDISCONNECT;
        Crestron.Logos.SplusObjects.DigitalInput GETALL;
        /// <summary>
        /// Eight GPO on/off push inputs, indexed 1 to 8. The index pressed is sent as the GPO
        /// number.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> ONGPO;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> OFFGPO;
        /// <summary>
        /// Mute push arrays. The "I" and "O" prefixes chosen by their handlers select input or
        /// output channels in the protocol text, and the array index becomes the channel number.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEINON;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEINOFF;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEOUTON;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MUTEOUTOFF;
        /// <summary>
        /// Step up/down push arrays. They send INC or DEC by STEPINCREMENT, gated by the matching
        /// level feedback staying within 0 to 100.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLINUP;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLINDW;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLOUTUP;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VOLOUTDW;
        /// <summary>
        /// Preset number to recall. Only values 1 to 99 produce any output.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PRESET;
        /// <summary>
        /// Absolute level per channel. Values 0 to 100 are sent, and larger ones are ignored.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> VOLIN;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> VOLOUT;
        /// <summary>
        /// GPO and mute feedback come in ON/OFF pairs. The helper methods set the two members of a
        /// pair to opposite values on every update.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> ONGPOFB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> OFFGPOFB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEINONFB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEINOFFFB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEOUTONFB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MUTEOUTOFFFB;
        /// <summary>
        /// Set only from a parsed "PRESET " reply, not when a preset is requested.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput PRESETFB;
        /// <summary>
        /// Level feedback. It is written from parsed ILEVEL/OLEVEL replies and also straight away
        /// on an absolute level change. The up/down handlers read it as their limit.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> VOLINFB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> VOLOUTFB;
        /// <summary>
        /// Shared 50-character line buffer. STRINGPARSING, PARAMETERPARSING and PARSINGVALUE each
        /// remove text from its front, so its contents shrink as a line is parsed.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        /// <summary>
        /// Module parameter whose value is sent as the step amount in every INC/DEC command.
        /// </summary>
        UShortParameter STEPINCREMENT;
        /// <summary>
        /// Holds the module's nonvolatile structure, which declares no fields.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Builds a relative level command. For example, FUNC "INC", CMD "O", channel 2 and a step
        /// of 3 give "INC OLEVEL 2 3\n". No GET follows, so level feedback changes only if a level
        /// reply later arrives on RX$.
        /// </summary>
        private void CMDVOLINCDECIO (  SplusExecutionContext __context__, CrestronString FUNC__DOLLAR__ , CrestronString CMD__DOLLAR__ , ushort I ) 
            { 
            
            __context__.SourceCodeLine = 110;
            MakeString ( TX__DOLLAR__ , "{0} {1}LEVEL {2:d} {3:d}\n", FUNC__DOLLAR__ , CMD__DOLLAR__ , (short)I, (short)STEPINCREMENT  .Value) ; 
            
            }
            
        /// <summary>
        /// Sends the mute state, e.g. "SET IMUTE 4 YES\n", then queries it back with "GET IMUTE
        /// 4\n". Mute feedback is not touched here; it changes only when the device's reply is
        /// parsed.
        /// </summary>
        private void CMDMUTE (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , CrestronString ACCION__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 115;
            MakeString ( TX__DOLLAR__ , "SET {0}MUTE {1:d} {2}\n", CMD__DOLLAR__ , (short)I, ACCION__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 116;
            // The delay is 10 hundredths of a second, so the query goes out a tenth of a second
            // after the SET rather than in the same burst.
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 117;
            MakeString ( TX__DOLLAR__ , "GET {0}MUTE {1:d}\n", CMD__DOLLAR__ , (short)I) ; 
            
            }
            
        /// <summary>
        /// Absolute level command, e.g. CMD "I", channel 5, value 80 gives "SET ILEVEL 5 80\n".
        /// Callers pass channels 1 to 8 and values 0 to 100, which fit the short casts used for the
        /// {0:d} formatting.
        /// </summary>
        private void CMDVOLUMEN (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , ushort I , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 122;
            MakeString ( TX__DOLLAR__ , "SET {0}LEVEL {1:d} {2:d}\n", CMD__DOLLAR__ , (short)I, (short)VALUE) ; 
            
            }
            
        /// <summary>
        /// GPO command followed by a query. For example, channel 2 on gives "SET GPO 2 1\n", a
        /// tenth-second pause, then "GET GPO 2\n". Feedback comes only from the parsed reply.
        /// </summary>
        private void CMDONOFFGPO (  SplusExecutionContext __context__, ushort I , ushort ONOFF ) 
            { 
            
            __context__.SourceCodeLine = 128;
            MakeString ( TX__DOLLAR__ , "SET GPO {0:d} {1:d}\n", (short)I, (short)ONOFF) ; 
            __context__.SourceCodeLine = 129;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 130;
            MakeString ( TX__DOLLAR__ , "GET GPO {0:d}\n", (short)I) ; 
            
            }
            
        /// <summary>
        /// Cuts the first space-delimited token, trailing space included, off the front of the
        /// COMMAND$ field and returns it. For example, "ILEVEL 3 75\n" returns "ILEVEL " and leaves
        /// "3 75\n". Callers therefore compare against keywords ending in a space. The result is
        /// held in a 15-character string.
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString PARAMETER__DOLLAR__;
            PARAMETER__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 136;
            // Find gives the 1-based position of the first space, so Left takes the token plus its
            // space. Remove then cuts the field through the first occurrence of that prefix, which
            // is its start. If there is no space, Find returns 0.
            PARAMETER__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ ,  (int) ( Functions.Find( " " , COMMAND__DOLLAR__ ) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 137;
            return ( PARAMETER__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the line feed and removes it from COMMAND$. For example, "75\n"
        /// gives Find = 3, Left of 2 = "75", and the field is left as "\n". It must run after the
        /// keyword and channel have been stripped, so that only the value precedes the line feed.
        /// </summary>
        private CrestronString PARSINGVALUE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString VALUE__DOLLAR__;
            VALUE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            
            __context__.SourceCodeLine = 143;
            // The minus one keeps the line feed out of the value, so comparisons such as == "YES"
            // or == "1" can match exactly.
            VALUE__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left ( COMMAND__DOLLAR__ ,  (int) ( (Functions.Find( "\n" , COMMAND__DOLLAR__ ) - 1) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 144;
            return ( VALUE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Writes an input mute pair: VALUE 1 sets ON to 1 and OFF to 0, and VALUE 0 sets ON to 0
        /// and OFF to 1. CHANNEL comes from the parsed reply and indexes the 1-based array
        /// directly.
        /// </summary>
        private void MUTEINFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 149;
            MUTEINONFB [ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 150;
            MUTEINOFFFB [ CHANNEL]  .Value = (ushort) ( Functions.Not( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Same pairing as MUTEINFB, for the output mute feedback arrays.
        /// </summary>
        private void MUTEOUTFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 155;
            MUTEOUTONFB [ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 156;
            MUTEOUTOFFFB [ CHANNEL]  .Value = (ushort) ( Functions.Not( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Same pairing, for the GPO feedback arrays. VALUE 1 raises ONGPOFB and clears OFFGPOFB
        /// for that channel.
        /// </summary>
        private void GPOFB (  SplusExecutionContext __context__, ushort CHANNEL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 161;
            ONGPOFB [ CHANNEL]  .Value = (ushort) ( VALUE ) ; 
            __context__.SourceCodeLine = 162;
            OFFGPOFB [ CHANNEL]  .Value = (ushort) ( Functions.Not( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Decodes one received line and routes it to the matching feedback. The RX$ handler passes
        /// the COMMAND$ field in, and the parsing helpers read that field, so every strip below
        /// works on the same line.
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString PARAMETER__DOLLAR__;
            PARAMETER__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            CrestronString CHANNEL__DOLLAR__;
            CHANNEL__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            CrestronString VALUE__DOLLAR__;
            VALUE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            CrestronString HEADER__DOLLAR__;
            HEADER__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            
            ushort CHANNEL = 0;
            
            
            __context__.SourceCodeLine = 171;
            // Removes a leading "DATA " so the protocol keyword comes first in the line.
            HEADER__DOLLAR__  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 173;
            // Any line mentioning "XLEVEL " or "XMUTE " is forwarded whole to EXTENSIONTX$ and
            // parsing stops. "ILEVEL " and "OLEVEL " do not contain "XLEVEL ", so ordinary level
            // replies continue below.
            if ( Functions.TestForTrue  ( Functions.Find( "XLEVEL " , COMMAND__DOLLAR__ ) ) ) 
                { 
                __context__.SourceCodeLine = 175;
                MakeString ( EXTENSIONTX__DOLLAR__ , "{0}", COMMAND__DOLLAR__ ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 178;
            if ( Functions.TestForTrue  ( Functions.Find( "XMUTE " , COMMAND__DOLLAR__ ) ) ) 
                { 
                __context__.SourceCodeLine = 180;
                MakeString ( EXTENSIONTX__DOLLAR__ , "{0}", COMMAND__DOLLAR__ ) ; 
                return ; 
                } 
            
            // The order of these calls matters. Trace "ILEVEL 3 75\n": the first call gives
            // "ILEVEL ", the second gives "3 ", and PARSINGVALUE gives "75".
            __context__.SourceCodeLine = 185;
            PARAMETER__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 186;
            CHANNEL__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__  )  ) ; 
            __context__.SourceCodeLine = 187;
            VALUE__DOLLAR__  .UpdateValue ( PARSINGVALUE (  __context__  )  ) ; 
            __context__.SourceCodeLine = 188;
            // Atoi reads the digits of the channel token, so "3 " becomes 3. That value indexes
            // the feedback arrays below.
            CHANNEL = (ushort) ( Functions.Atoi( CHANNEL__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 190;
            // Keywords are compared with their trailing space, because PARAMETERPARSING keeps it.
            // A keyword that matches none of the branches changes no output.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "IMUTE ") ) ) 
                { 
                __context__.SourceCodeLine = 192;
                // Only an exact "YES" or "NO" updates the mute pair. Any other value leaves the
                // feedback as it was.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "YES") ) ) 
                    { 
                    __context__.SourceCodeLine = 194;
                    MUTEINFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 1 )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 196;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "NO") ) ) 
                        { 
                        __context__.SourceCodeLine = 198;
                        MUTEINFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 0 )) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 202;
                // Output mute reply, decoded the same way as the input branch but written to the
                // output mute pairs.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "OMUTE ") ) ) 
                    { 
                    __context__.SourceCodeLine = 204;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "YES") ) ) 
                        { 
                        __context__.SourceCodeLine = 206;
                        MUTEOUTFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 1 )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 208;
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "NO") ) ) 
                            { 
                            __context__.SourceCodeLine = 210;
                            MUTEOUTFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 0 )) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 214;
                    // A preset reply copies the numeric value into PRESETFB, whatever the channel
                    // token held.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "PRESET ") ) ) 
                        { 
                        __context__.SourceCodeLine = 216;
                        PRESETFB  .Value = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 219;
                        // A reported input level goes into VOLINFB for that channel. For example,
                        // "ILEVEL 3 75" sets channel 3 to 75, which later bounds the up/down
                        // handlers.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "ILEVEL ") ) ) 
                            { 
                            __context__.SourceCodeLine = 221;
                            VOLINFB [ CHANNEL]  .Value = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 224;
                            // A reported output level goes into VOLOUTFB, which the output up/down
                            // handlers use as their limit.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "OLEVEL ") ) ) 
                                { 
                                __context__.SourceCodeLine = 226;
                                VOLOUTFB [ CHANNEL]  .Value = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 229;
                                // A GPO reply uses "1" and "0" rather than YES/NO. Other values
                                // leave the GPO pair unchanged.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (PARAMETER__DOLLAR__ == "GPO ") ) ) 
                                    { 
                                    __context__.SourceCodeLine = 231;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "1") ) ) 
                                        { 
                                        __context__.SourceCodeLine = 233;
                                        GPOFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 1 )) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 235;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (VALUE__DOLLAR__ == "0") ) ) 
                                            { 
                                            __context__.SourceCodeLine = 237;
                                            GPOFB (  __context__ , (ushort)( CHANNEL ), (ushort)( 0 )) ; 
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
        /// Recalls a preset when the analog value is 1 to 99: it sends "SET PRESET n\n", pauses a
        /// tenth of a second, then sends "GET PRESET\n". A value of 0 or above 99 sends nothing.
        /// </summary>
        private object Preset_OnChange_0 (object __EventInfo__)
        
            { 
            // Each handler in this module follows the same shape: it casts the event, opens an
            // execution context, and routes exceptions to ObjectCatchHandler. ObjectFinallyHandler
            // runs whether or not the body throws.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 249;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( ( Functions.TestForTrue  ( Functions.BoolToInt (  ( PRESET.UshortValue >= 1 ) )) && Functions.TestForTrue  ( Functions.BoolToInt (  ( PRESET.UshortValue <= 99 ) )) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 251;
                    MakeString ( TX__DOLLAR__, "SET PRESET {0:d}\n", (object)PRESET.UshortValue) ; 
                    __context__.SourceCodeLine = 252;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 253;
                    MakeString ( TX__DOLLAR__, "GET PRESET\n") ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    private object Volin_OnChange_1 (object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            ushort I = 0;
            ushort VALUE = 0;
            
            
            __context__.SourceCodeLine = 260;
            I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 261;
            VALUE = (ushort) ( VOLIN[ I ] .UshortValue ) ; 
            __context__.SourceCodeLine = 262;
            // Only values from 0 to 100 go out. For example, 150 sends nothing and leaves VOLINFB
            // unchanged.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VALUE >= 0 ) )) && Functions.TestForTrue  ( Functions.BoolToInt (  ( VALUE <= 100 ) )) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 264;
                CMDVOLUMEN (  __context__ , "I", (ushort)( I ), (ushort)( VALUE )) ; 
                __context__.SourceCodeLine = 265;
                // Feedback is set straight away, with no GET, so the panel shows the requested
                // level even before any reply arrives.
                VOLINFB [ I]  .Value = (ushort) ( VALUE ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Output counterpart of the input level handler: it checks the same 0 to 100 range, uses the "O"
/// prefix, and sets VOLOUTFB immediately.
/// </summary>
private object Volout_OnChange_2 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        ushort VALUE = 0;
        
        
        __context__.SourceCodeLine = 272;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 273;
        VALUE = (ushort) ( VOLOUT[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 274;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VALUE >= 0 ) )) && Functions.TestForTrue  ( Functions.BoolToInt (  ( VALUE <= 100 ) )) ) ) ) ) 
            { 
            __context__.SourceCodeLine = 276;
            CMDVOLUMEN (  __context__ , "O", (ushort)( I ), (ushort)( VALUE )) ; 
            __context__.SourceCodeLine = 277;
            VOLOUTFB [ I]  .Value = (ushort) ( VALUE ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends the fixed line "SYSTEM CONNECT\n" on each rising edge.
/// </summary>
private object SysConnect_OnPush_3 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 283;
        MakeString ( TX__DOLLAR__, "SYSTEM CONNECT\n") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends the fixed line "SYSTEM DISCONNECT\n" on each rising edge.
/// </summary>
private object SysDisconnect_OnPush_4 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 288;
        MakeString ( TX__DOLLAR__, "SYSTEM DISCONNECT\n") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Requests a full status dump with "GET ALL\n". The replies arrive on RX$ and are parsed line by
/// line like any other.
/// </summary>
private object GetAll_OnPush_5 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 293;
        MakeString ( TX__DOLLAR__, "GET ALL\n") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Input mute on for the pressed index. For example, element 4 gives "SET IMUTE 4 YES\n" followed
/// by a query.
/// </summary>
private object MuteInOn_OnPush_6 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 299;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 300;
        CMDMUTE (  __context__ , "I", (ushort)( I ), "YES") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Input mute off for the pressed index, with "NO" as the state.
/// </summary>
private object MuteInOff_OnPush_7 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 306;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 307;
        CMDMUTE (  __context__ , "I", (ushort)( I ), "NO") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Output mute on, using the "O" prefix with "YES".
/// </summary>
private object MuteOutOn_OnPush_8 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 313;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 314;
        CMDMUTE (  __context__ , "O", (ushort)( I ), "YES") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Output mute off, using the "O" prefix with "NO".
/// </summary>
private object MuteOutOff_OnPush_9 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 320;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 321;
        CMDMUTE (  __context__ , "O", (ushort)( I ), "NO") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Steps an input level up by STEPINCREMENT, but only while its feedback is below 100. For example,
/// with feedback 98 and a step of 5 it still sends "INC ILEVEL 2 5\n"; the final level is left to
/// the device. Feedback is not changed here.
/// </summary>
private object VolInUp_OnPush_10 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 327;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 328;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VOLINFB[ I ] .Value < 100 ) ))  ) 
            { 
            __context__.SourceCodeLine = 330;
            CMDVOLINCDECIO (  __context__ , "INC", "I", (ushort)( I )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Steps an input level down, but only while its feedback is above 0. At 0 nothing is sent.
/// </summary>
private object VolInDw_OnPush_11 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 337;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 338;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VOLINFB[ I ] .Value > 0 ) ))  ) 
            { 
            __context__.SourceCodeLine = 340;
            CMDVOLINCDECIO (  __context__ , "DEC", "I", (ushort)( I )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Output counterpart of the up step, gated by VOLOUTFB being below 100.
/// </summary>
private object VolOutUp_OnPush_12 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 347;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 348;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VOLOUTFB[ I ] .Value < 100 ) ))  ) 
            { 
            __context__.SourceCodeLine = 350;
            CMDVOLINCDECIO (  __context__ , "INC", "O", (ushort)( I )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Output counterpart of the down step, gated by VOLOUTFB being above 0.
/// </summary>
private object VolOutDw_OnPush_13 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 357;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 358;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (  ( VOLOUTFB[ I ] .Value > 0 ) ))  ) 
            { 
            __context__.SourceCodeLine = 360;
            CMDVOLINCDECIO (  __context__ , "DEC", "O", (ushort)( I )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns on the GPO numbered by the pressed element (1 to 8), then queries it back.
/// </summary>
private object ONGPO_OnPush_14 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 367;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 368;
        CMDONOFFGPO (  __context__ , (ushort)( I ), (ushort)( 1 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns off the GPO numbered by the pressed element, then queries it back.
/// </summary>
private object OFFGPO_OnPush_15 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 374;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 375;
        CMDONOFFGPO (  __context__ , (ushort)( I ), (ushort)( 0 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Runs a loop that never exits. Gather waits for a line feed in RX$ and removes everything up to
/// and including it, so each pass handles exactly one complete line. Later arrivals are picked up
/// by this same loop.
/// </summary>
private object RX__DOLLAR___OnChange_16 (object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 393;
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 395;
            // The try sits inside the loop, so an exception while parsing one line is traced and
            // the loop moves on to the next line instead of ending.
            try 
                { 
                __context__.SourceCodeLine = 397;
                // The gathered text keeps its "\n", which PARSINGVALUE relies on to find where the
                // value ends.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\x0A", RX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 398;
                STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
                }
            
                catch (Exception e) {new SimplPlusException( e , this); __context__.SourceCodeLine = 402;
                // Writes the error message to the program's trace output, ending in a carriage
                // return and line feed.
                Trace( "Error Processing Data Change Rx$\x0D\x0A") ; }
            __context__.SourceCodeLine = 393;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Does nothing beyond waiting for initialization. All the work happens in the event handlers.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 416;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    

/// <summary>
/// Creates every signal and registers it in the base lists under its join number, then attaches the
/// handlers, then sets up NVRAM. The handlers are attached only after all the arrays they use
/// exist.
/// </summary>
public override void LogosSplusInitialize()
{
      SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // The receive line buffer holds 50 characters, while the parsing helpers' own strings hold 15.
    COMMAND__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    SYSCONNECT = new Crestron.Logos.SplusObjects.DigitalInput( SYSCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSCONNECT__DigitalInput__, SYSCONNECT );
    
    SYSDISCONNECT = new Crestron.Logos.SplusObjects.DigitalInput( SYSDISCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( SYSDISCONNECT__DigitalInput__, SYSDISCONNECT );
    
    GETALL = new Crestron.Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
    m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
    
    // Each array has eight elements, addressed 1 to 8. Element i+1 gets join base+i, so, for
    // example, ONGPO uses digital input joins 3 to 10.
    ONGPO = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        ONGPO[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ONGPO__DigitalInput__ + i, ONGPO__DigitalInput__, this );
        m_DigitalInputList.Add( ONGPO__DigitalInput__ + i, ONGPO[i+1] );
    }
    
    OFFGPO = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        OFFGPO[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( OFFGPO__DigitalInput__ + i, OFFGPO__DigitalInput__, this );
        m_DigitalInputList.Add( OFFGPO__DigitalInput__ + i, OFFGPO[i+1] );
    }
    
    MUTEINON = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEINON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEINON__DigitalInput__ + i, MUTEINON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEINON__DigitalInput__ + i, MUTEINON[i+1] );
    }
    
    MUTEINOFF = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEINOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEINOFF__DigitalInput__ + i, MUTEINOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEINOFF__DigitalInput__ + i, MUTEINOFF[i+1] );
    }
    
    MUTEOUTON = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEOUTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOUTON__DigitalInput__ + i, MUTEOUTON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOUTON__DigitalInput__ + i, MUTEOUTON[i+1] );
    }
    
    MUTEOUTOFF = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEOUTOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOUTOFF__DigitalInput__ + i, MUTEOUTOFF[i+1] );
    }
    
    VOLINUP = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLINUP[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINUP__DigitalInput__ + i, VOLINUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLINUP__DigitalInput__ + i, VOLINUP[i+1] );
    }
    
    VOLINDW = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLINDW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLINDW__DigitalInput__ + i, VOLINDW__DigitalInput__, this );
        m_DigitalInputList.Add( VOLINDW__DigitalInput__ + i, VOLINDW[i+1] );
    }
    
    VOLOUTUP = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLOUTUP[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLOUTUP__DigitalInput__ + i, VOLOUTUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLOUTUP__DigitalInput__ + i, VOLOUTUP[i+1] );
    }
    
    VOLOUTDW = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLOUTDW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VOLOUTDW__DigitalInput__ + i, VOLOUTDW__DigitalInput__, this );
        m_DigitalInputList.Add( VOLOUTDW__DigitalInput__ + i, VOLOUTDW[i+1] );
    }
    
    // Feedback output arrays are numbered the same way from their own bases, e.g. ONGPOFB uses
    // digital outputs 0 to 7.
    ONGPOFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        ONGPOFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ONGPOFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( ONGPOFB__DigitalOutput__ + i, ONGPOFB[i+1] );
    }
    
    OFFGPOFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        OFFGPOFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OFFGPOFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( OFFGPOFB__DigitalOutput__ + i, OFFGPOFB[i+1] );
    }
    
    MUTEINONFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEINONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEINONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEINONFB__DigitalOutput__ + i, MUTEINONFB[i+1] );
    }
    
    MUTEINOFFFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEINOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEINOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEINOFFFB__DigitalOutput__ + i, MUTEINOFFFB[i+1] );
    }
    
    MUTEOUTONFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEOUTONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOUTONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOUTONFB__DigitalOutput__ + i, MUTEOUTONFB[i+1] );
    }
    
    MUTEOUTOFFFB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MUTEOUTOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOUTOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOUTOFFFB__DigitalOutput__ + i, MUTEOUTOFFFB[i+1] );
    }
    
    // PRESET shares the analog/serial input numbering with RX$ and the VOLIN/VOLOUT arrays.
    PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
    
    VOLIN = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLIN[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLIN__AnalogSerialInput__ + i, VOLIN__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLIN__AnalogSerialInput__ + i, VOLIN[i+1] );
    }
    
    VOLOUT = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLOUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLOUT__AnalogSerialInput__ + i, VOLOUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLOUT__AnalogSerialInput__ + i, VOLOUT[i+1] );
    }
    
    PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
    
    VOLINFB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLINFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLINFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLINFB__AnalogSerialOutput__ + i, VOLINFB[i+1] );
    }
    
    VOLOUTFB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VOLOUTFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLOUTFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLOUTFB__AnalogSerialOutput__ + i, VOLOUTFB[i+1] );
    }
    
    EXTENSIONTX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( EXTENSIONTX__DOLLAR____AnalogSerialOutput__, EXTENSIONTX__DOLLAR__ );
    
    TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // RX$ buffers up to 10000 characters until the handler gathers them.
    RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 10000, this );
    m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
    
    // STEPINCREMENT is read from the module's parameter slot 10.
    STEPINCREMENT = new UShortParameter( STEPINCREMENT__Parameter__, this );
    m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
    
    
    // Each array element gets the same handler, which then finds the element that fired through
    // GetLastModifiedArrayIndex.
    PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( Preset_OnChange_0, false ) );
    for( uint i = 0; i < 8; i++ )
        VOLIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( Volin_OnChange_1, true ) );
        
    for( uint i = 0; i < 8; i++ )
        VOLOUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( Volout_OnChange_2, true ) );
        
    // These three handlers fire on the push of their digital input, not on its release.
    SYSCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SysConnect_OnPush_3, false ) );
    SYSDISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SysDisconnect_OnPush_4, false ) );
    GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GetAll_OnPush_5, false ) );
    for( uint i = 0; i < 8; i++ )
        MUTEINON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MuteInOn_OnPush_6, true ) );
        
    for( uint i = 0; i < 8; i++ )
        MUTEINOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MuteInOff_OnPush_7, true ) );
        
    for( uint i = 0; i < 8; i++ )
        MUTEOUTON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MuteOutOn_OnPush_8, true ) );
        
    for( uint i = 0; i < 8; i++ )
        MUTEOUTOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MuteOutOff_OnPush_9, true ) );
        
    for( uint i = 0; i < 8; i++ )
        VOLINUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VolInUp_OnPush_10, true ) );
        
    for( uint i = 0; i < 8; i++ )
        VOLINDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VolInDw_OnPush_11, true ) );
        
    for( uint i = 0; i < 8; i++ )
        VOLOUTUP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VolOutUp_OnPush_12, true ) );
        
    for( uint i = 0; i < 8; i++ )
        VOLOUTDW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VolOutDw_OnPush_13, true ) );
        
    for( uint i = 0; i < 8; i++ )
        ONGPO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ONGPO_OnPush_14, true ) );
        
    for( uint i = 0; i < 8; i++ )
        OFFGPO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFGPO_OnPush_15, true ) );
        
    // RX$ triggers its handler on serial change; once running, that handler keeps consuming lines.
    RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_16, true ) );
    // Sets up the empty NVRAM structure and hands it to the base class.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference and string encoding unchanged to the SplusObject base.
/// </summary>
public UserModuleClass_TORVIREL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}



/// <summary>
/// Join numbers for each signal kind are counted separately, and array bases step by 8. For digital
/// inputs: SYSCONNECT 0, SYSDISCONNECT 1, GETALL 2, ONGPO 3 to 10, and so on up to VOLOUTDW 75 to
/// 82.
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
const uint MUTEINOFF__DigitalInput__ = 27;
const uint MUTEOUTON__DigitalInput__ = 35;
const uint MUTEOUTOFF__DigitalInput__ = 43;
const uint VOLINUP__DigitalInput__ = 51;
const uint VOLINDW__DigitalInput__ = 59;
const uint VOLOUTUP__DigitalInput__ = 67;
const uint VOLOUTDW__DigitalInput__ = 75;
/// <summary>
/// Analog/serial inputs are RX$ 0, PRESET 1, VOLIN 2 to 9 and VOLOUT 10 to 17.
/// </summary>
const uint PRESET__AnalogSerialInput__ = 1;
const uint VOLIN__AnalogSerialInput__ = 2;
const uint VOLOUT__AnalogSerialInput__ = 10;
/// <summary>
/// Digital outputs run from ONGPOFB at 0 to 7 through MUTEOUTOFFFB at 40 to 47.
/// </summary>
const uint ONGPOFB__DigitalOutput__ = 0;
const uint OFFGPOFB__DigitalOutput__ = 8;
const uint MUTEINONFB__DigitalOutput__ = 16;
const uint MUTEINOFFFB__DigitalOutput__ = 24;
const uint MUTEOUTONFB__DigitalOutput__ = 32;
const uint MUTEOUTOFFFB__DigitalOutput__ = 40;
/// <summary>
/// Analog/serial outputs are EXTENSIONTX$ 0, TX$ 1, PRESETFB 2, VOLINFB 3 to 10 and VOLOUTFB 11 to
/// 18.
/// </summary>
const uint PRESETFB__AnalogSerialOutput__ = 2;
const uint VOLINFB__AnalogSerialOutput__ = 3;
const uint VOLOUTFB__AnalogSerialOutput__ = 11;
/// <summary>
/// Index of the step parameter in the parameter list.
/// </summary>
const uint STEPINCREMENT__Parameter__ = 10;

 /// <summary>
 /// Returns 1 for a null reference and 0 otherwise, as an integer rather than a bool.
 /// </summary>
 public int IsNull( object obj ){ return (obj == null) ? 1 : 0; } 

private static CCriticalSection g_criticalSection = new CCriticalSection();
/// <summary>
/// Nonvolatile structure with no members, built by LogosSplusInitialize and assigned to NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
}

   
   /// <summary>
   /// Wraps CEvent so that Reset, Set and Wait report success as 1 and failure as 0 instead of a
   /// bool.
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
   /// Wraps CMutex so that WaitForMutex reports 1 or 0 instead of a bool.
   /// </summary>
   public class __CMutex__ : CMutex
{
  public __CMutex__() : base() {}
  public void Close() { base.Close(); }
  public void ReleaseMutex() { base.ReleaseMutex(); }
  public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
  }


}

    } // end namespace
