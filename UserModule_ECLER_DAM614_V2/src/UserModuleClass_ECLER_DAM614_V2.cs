/*
 * Drives a zone-based audio device that has four zones and six inputs per zone, over a line-based
 * text protocol. Inputs from the control program become "SET ..." lines on TX$, usually followed,
 * after a short delay, by a matching "GET ..." line so the device reports its new state. Replies
 * arrive on RX$, where one long-running handler gathers each newline-terminated line.
 * STRINGPARSING then cuts tokens off the shared COMMAND$ buffer in order and drives the matching
 * feedback outputs. Zones are 1–4, lettered A–D on the wire, and inputs are 1–6; every signal
 * array is indexed from 1.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using UserModule_ECLER_DAM614_V2;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Amib.Threading;


namespace UserModule_ECLER_DAM614_V2
{
    /// <summary>
    /// One module instance owns all its signals, the COMMAND$ parse buffer and the event handlers
    /// wired in LogosSplusInitialize. The base class calls LogosSplusInitialize to build the
    /// signals and FunctionMain to start the instance.
    /// </summary>
    public class UserModuleClass_ECLER_DAM614_V2 : SplusObject
    {
        /// <summary>
        /// Static, so a single critical section is shared by every instance of this module in the
        /// program rather than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Serial and analog inputs share one join numbering, and so do serial and analog outputs.
        /// RX$ takes input join 0 and TX$ takes output join 0, which is why PRESET and PRESETFB
        /// start at 1.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        /// <summary>
        /// The five single digital inputs take joins 0–4. The arrays that follow start at 5, and
        /// each array's constant is the join of its first element.
        /// </summary>
        const uint AUTOLOADPRST1ON__DigitalInput__ = 0;
        const uint AUTOLOADPRST1OFF__DigitalInput__ = 1;
        const uint SETPRESET__DigitalInput__ = 2;
        const uint SAVEPRESET__DigitalInput__ = 3;
        const uint GETALL__DigitalInput__ = 4;
        /// <summary>
        /// MUTEZONEON has one input per zone, so it spans joins 5–8; MUTEZONEOFF follows at 9–12.
        /// </summary>
        const uint MUTEZONEON__DigitalInput__ = 5;
        const uint MUTEZONEOFF__DigitalInput__ = 9;
        /// <summary>
        /// The input-select arrays have six elements each, so every base is the previous base plus
        /// 6. ZAONIN covers 13–18, ZAOFFIN covers 19–24, and so on up to ZDOFFIN at 55–60.
        /// </summary>
        const uint ZAONIN__DigitalInput__ = 13;
        const uint ZAOFFIN__DigitalInput__ = 19;
        const uint ZBONIN__DigitalInput__ = 25;
        const uint ZBOFFIN__DigitalInput__ = 31;
        const uint ZCONIN__DigitalInput__ = 37;
        const uint ZCOFFIN__DigitalInput__ = 43;
        const uint ZDONIN__DigitalInput__ = 49;
        const uint ZDOFFIN__DigitalInput__ = 55;
        /// <summary>
        /// Analog input joins: PRESET is 1, DISPLAYMODE is 2, and VOLZONE covers 3–6 with one join
        /// per zone. The four per-zone input-level arrays follow in blocks of six, so VOLINZA is
        /// 7–12 and VOLINZD is 25–30.
        /// </summary>
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint DISPLAYMODE__AnalogSerialInput__ = 2;
        const uint VOLZONE__AnalogSerialInput__ = 3;
        const uint VOLINZA__AnalogSerialInput__ = 7;
        const uint VOLINZB__AnalogSerialInput__ = 13;
        const uint VOLINZC__AnalogSerialInput__ = 19;
        const uint VOLINZD__AnalogSerialInput__ = 25;
        /// <summary>
        /// Digital output joins mirror the inputs without the three pulse-only commands. The
        /// autoload pair is 0–1, the mute pairs are 2–5 and 6–9, and the six-wide input-select
        /// feedback arrays start at 10 and step by 6 up to 52–57.
        /// </summary>
        const uint AUTOLOADPRST1ONFB__DigitalOutput__ = 0;
        const uint AUTOLOADPRST1OFFFB__DigitalOutput__ = 1;
        const uint MUTEZONEONFB__DigitalOutput__ = 2;
        const uint MUTEZONEOFFFB__DigitalOutput__ = 6;
        const uint ZAONINFB__DigitalOutput__ = 10;
        const uint ZAOFFINFB__DigitalOutput__ = 16;
        const uint ZBONINFB__DigitalOutput__ = 22;
        const uint ZBOFFINFB__DigitalOutput__ = 28;
        const uint ZCONINFB__DigitalOutput__ = 34;
        const uint ZCOFFINFB__DigitalOutput__ = 40;
        const uint ZDONINFB__DigitalOutput__ = 46;
        const uint ZDOFFINFB__DigitalOutput__ = 52;
        /// <summary>
        /// Analog output joins use the same layout as the analog inputs: PRESETFB 1, DISPLAYMODEFB
        /// 2, VOLZONEFB 3–6, then the input-level feedback arrays in blocks of six from 7.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 1;
        const uint DISPLAYMODEFB__AnalogSerialOutput__ = 2;
        const uint VOLZONEFB__AnalogSerialOutput__ = 3;
        const uint VOLINZAFB__AnalogSerialOutput__ = 7;
        const uint VOLINZBFB__AnalogSerialOutput__ = 13;
        const uint VOLINZCFB__AnalogSerialOutput__ = 19;
        const uint VOLINZDFB__AnalogSerialOutput__ = 25;
        
        /// <summary>
        /// Receive buffer from the device, with room for 2000 characters. The RX$ handler pulls
        /// complete lines out of it with Gather.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Every command to the device is written here with MakeString, one "\n"-terminated line
        /// per call.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1ON;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1OFF;
        Crestron.Logos.SplusObjects.DigitalInput SETPRESET;
        Crestron.Logos.SplusObjects.DigitalInput SAVEPRESET;
        Crestron.Logos.SplusObjects.DigitalInput GETALL;
        /// <summary>
        /// One push input per zone (1–4). Pushing element n sends a mute-on command for zone n.
        /// </summary>
        InOutArray<DigitalInput> MUTEZONEON;
        InOutArray<DigitalInput> MUTEZONEOFF;
        /// <summary>
        /// One push input per device input (1–6) for zone A. Pushing element n sends a select-on
        /// command for input n in zone A. The other ZxONIN/ZxOFFIN arrays work the same way for
        /// zones B–D and for switching off.
        /// </summary>
        InOutArray<DigitalInput> ZAONIN;
        InOutArray<DigitalInput> ZAOFFIN;
        InOutArray<DigitalInput> ZBONIN;
        InOutArray<DigitalInput> ZBOFFIN;
        InOutArray<DigitalInput> ZCONIN;
        InOutArray<DigitalInput> ZCOFFIN;
        InOutArray<DigitalInput> ZDONIN;
        InOutArray<DigitalInput> ZDOFFIN;
        /// <summary>
        /// Preset number for SETPRESET and SAVEPRESET. It is read only when one of those is pushed,
        /// and only values 1–20 are acted on.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PRESET;
        /// <summary>
        /// Display mode request: 0 means OFF, 1 means NORMAL and 2 means DIMMED, matching the codes
        /// written back to DISPLAYMODEFB.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput DISPLAYMODE;
        /// <summary>
        /// Zone level per zone (1–4). Only values 0–99 are sent to the device.
        /// </summary>
        InOutArray<AnalogInput> VOLZONE;
        /// <summary>
        /// Per-input level into zone A, one element per input (1–6), accepted in the range 0–99.
        /// VOLINZB–VOLINZD do the same for zones B–D.
        /// </summary>
        InOutArray<AnalogInput> VOLINZA;
        InOutArray<AnalogInput> VOLINZB;
        InOutArray<AnalogInput> VOLINZC;
        InOutArray<AnalogInput> VOLINZD;
        /// <summary>
        /// The autoload feedback pair is driven as opposites when the device reports ON or OFF for
        /// AUTOLOAD_PRESET1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1ONFB;
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1OFFFB;
        /// <summary>
        /// The mute feedback arrays are indexed by zone number (1–4) taken from the reply. Each
        /// ON/OFF reply sets one element of the pair high and the other low.
        /// </summary>
        InOutArray<DigitalOutput> MUTEZONEONFB;
        InOutArray<DigitalOutput> MUTEZONEOFFFB;
        /// <summary>
        /// Input-select feedback for zone A, indexed by input number. LINEINPUTFB keeps each ON/OFF
        /// element pair complementary.
        /// </summary>
        InOutArray<DigitalOutput> ZAONINFB;
        InOutArray<DigitalOutput> ZAOFFINFB;
        InOutArray<DigitalOutput> ZBONINFB;
        InOutArray<DigitalOutput> ZBOFFINFB;
        InOutArray<DigitalOutput> ZCONINFB;
        InOutArray<DigitalOutput> ZCOFFINFB;
        InOutArray<DigitalOutput> ZDONINFB;
        InOutArray<DigitalOutput> ZDOFFINFB;
        /// <summary>
        /// Last preset number reported by the device in a PRESET_NUMBER reply.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput PRESETFB;
        /// <summary>
        /// Display mode as reported by the device: 1 NORMAL, 2 DIMMED, 0 OFF.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput DISPLAYMODEFB;
        /// <summary>
        /// Zone levels, written both locally when a VOLZONE value is sent and from ZONE_VOL
        /// replies.
        /// </summary>
        InOutArray<AnalogOutput> VOLZONEFB;
        /// <summary>
        /// Per-input levels for zone A, written both locally when a VOLINZA value is sent and from
        /// XLEVEL replies for zone A.
        /// </summary>
        InOutArray<AnalogOutput> VOLINZAFB;
        InOutArray<AnalogOutput> VOLINZBFB;
        InOutArray<AnalogOutput> VOLINZCFB;
        InOutArray<AnalogOutput> VOLINZDFB;
        /// <summary>
        /// The 50-character line buffer shared by the RX$ handler, STRINGPARSING and
        /// PARAMETERPARSING. Parsing destroys it by cutting tokens off its front, so it holds one
        /// reply line at a time.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        /// <summary>
        /// Nonvolatile storage block for this instance. Its structure declares no fields, so
        /// nothing is persisted.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Asks the device for its current preset number after a load or save. The PRESET_NUMBER
        /// reply updates PRESETFB through STRINGPARSING.
        /// </summary>
        private void PRESETFUNC (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 106;
            // Delay counts in hundredths of a second, so this waits 0.1 s. That gives the device
            // time to act on the SET line sent just before.
            Functions.Delay ( (ushort) ( 10 ) ) ; 
            __context__.SourceCodeLine = 107;
            MakeString ( TX__DOLLAR__ , "GET PRESET_NUMBER\n" ) ; 
            
            }
            
        /// <summary>
        /// Sends an input-select command, waits, then queries the same input and zone so the reply
        /// refreshes the select feedback. Callers pass the input token (e.g. "I3") as FUNCION$,
        /// "ON" or "OFF" as CMD$ and the zone letters as ZONE$.
        /// </summary>
        private void SETINPUT (  SplusExecutionContext __context__, CrestronString FUNCION__DOLLAR__ , CrestronString CMD__DOLLAR__ , CrestronString ZONE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 112;
            // Argument order differs from the parameter order. With "I3", "ON" and "ZB" this sends
            // "SET XSELECT I3 ZB ON\n".
            MakeString ( TX__DOLLAR__ , "SET XSELECT {0} {1} {2}\n" , FUNCION__DOLLAR__ , ZONE__DOLLAR__ , CMD__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 113;
            Functions.Delay ( (ushort) ( 10 ) ) ; 
            __context__.SourceCodeLine = 114;
            // With the same arguments this sends "GET XSELECT I3 ZB\n". The reply carries the
            // input as the first token and the zone as the second, which is the order
            // STRINGPARSING expects.
            MakeString ( TX__DOLLAR__ , "GET XSELECT {0} {1}\n" , FUNCION__DOLLAR__ , ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets a zone's mute, waits 0.1 s, then asks the device for that zone's mute state. The
        /// ZONE_MUTE reply drives MUTEZONEONFB/MUTEZONEOFFFB.
        /// </summary>
        private void MUTE (  SplusExecutionContext __context__, CrestronString VALUE__DOLLAR__ , CrestronString ZONE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 119;
            // The zone comes before the value, e.g. "SET ZONE_MUTE ZC OFF\n" for zone 3.
            MakeString ( TX__DOLLAR__ , "SET ZONE_MUTE {0} {1}\n" , ZONE__DOLLAR__ , VALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 120;
            Functions.Delay ( (ushort) ( 10 ) ) ; 
            __context__.SourceCodeLine = 121;
            MakeString ( TX__DOLLAR__ , "GET ZONE_MUTE {0}\n" , ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sends a level as "SET &lt;function&gt; &lt;zone&gt; &lt;value&gt;". No GET follows, so
        /// the callers write their own feedback after calling it.
        /// </summary>
        private void CHANGEVOLLEVEL (  SplusExecutionContext __context__, CrestronString FUNCION__DOLLAR__ , ushort VALUE , CrestronString ZONE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 126;
            // The level is cast to short for signed decimal formatting. The callers only pass
            // 0–99, so the text is the plain number, e.g. "SET ZONE_VOL ZB 45\n" or "SET XLEVEL I2
            // ZA 45\n".
            MakeString ( TX__DOLLAR__ , "SET {0} {1} {2:d}\n" , FUNCION__DOLLAR__ , ZONE__DOLLAR__ , (object)(short)(VALUE )) ; 
            
            }
            
        /// <summary>
        /// Builds a level command in a different order from CHANGEVOLLEVEL, with the input first,
        /// then the value, then the zone, e.g. "SET VOL I2 30 ZA\n".
        /// </summary>
        private void CHANGEVOLLINE (  SplusExecutionContext __context__, CrestronString SETINPUT__DOLLAR__ , ushort VALUE , CrestronString ZONE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 132;
            MakeString ( TX__DOLLAR__ , "SET VOL {0} {1:d} {2}\n" , SETINPUT__DOLLAR__ , (object)(short)(VALUE ), ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Queries the autoload setting 0.1 s after it was changed. The AUTOLOAD_PRESET1 reply
        /// drives the autoload feedback pair.
        /// </summary>
        private void AUTOLOADPREST (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 138;
            Functions.Delay ( (ushort) ( 10 ) ) ; 
            __context__.SourceCodeLine = 139;
            MakeString ( TX__DOLLAR__ , "GET AUTOLOAD_PRESET1\n" ) ; 
            
            }
            
        private void LINEINPUTFB (  SplusExecutionContext __context__, ushort I, ushort STATUS, ushort ZONE ) 
            { 
            
            __context__.SourceCodeLine = 144;
            // Zone numbers come from PROCESSZONEFB, where A maps to 1 through D to 4. Any other
            // zone value matches no case and leaves every output unchanged.
            switch ( ZONE )
            
                { 
                case 1 : 
                    __context__.SourceCodeLine = 146;
                    ZAONINFB[ I] . Value = (ushort) ( STATUS ) ; 
                    __context__.SourceCodeLine = 146;
                    // Functions.Not turns 1 into 0 and 0 into 1, so the ON and OFF feedbacks for
                    // the same input are always opposite. With STATUS 1, ZAONINFB[I] goes high and
                    // ZAOFFINFB[I] goes low.
                    ZAOFFINFB[ I] . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                    __context__.SourceCodeLine = 146;
                    break ; 
                case 2 : 
                    __context__.SourceCodeLine = 147;
                    ZBONINFB[ I] . Value = (ushort) ( STATUS ) ; 
                    __context__.SourceCodeLine = 147;
                    ZBOFFINFB[ I] . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                    __context__.SourceCodeLine = 147;
                    break ; 
                case 3 : 
                    __context__.SourceCodeLine = 148;
                    ZCONINFB[ I] . Value = (ushort) ( STATUS ) ; 
                    __context__.SourceCodeLine = 148;
                    ZCOFFINFB[ I] . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                    __context__.SourceCodeLine = 148;
                    break ; 
                case 4 : 
                    __context__.SourceCodeLine = 149;
                    ZDONINFB[ I] . Value = (ushort) ( STATUS ) ; 
                    __context__.SourceCodeLine = 149;
                    ZDOFFINFB[ I] . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                    __context__.SourceCodeLine = 149;
                    break ; 
                } 
            
            
            }
            
        /// <summary>
        /// Turns a zone number into its two-letter wire token by offsetting from ASCII 64, the
        /// character just before 'A'. PROCESSZONEFB performs the reverse mapping on replies.
        /// </summary>
        private CrestronString ZONE (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            
            
            __context__.SourceCodeLine = 156;
            // I = 1 gives Chr(65) = 'A', so the result is "ZA"; I = 4 gives "ZD". The result
            // string holds two characters, which is exactly the token length for zones 1–4.
            RETVALUE  .UpdateValue ( "Z" + Functions.Chr( (int) ( (I + 64) ) )  ) ; 
            __context__.SourceCodeLine = 157;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Turns an input number into its wire token, such as "I5" for input 5. PROCESSINPUTFB
        /// reads the same token back from replies.
        /// </summary>
        private CrestronString INPUTNUMBER (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            
            
            __context__.SourceCodeLine = 163;
            // ItoA writes the decimal digits, so inputs 1–6 give "I1" to "I6", each filling the
            // 2-character result exactly.
            RETVALUE  .UpdateValue ( "I" + Functions.ItoA( (int) ( I ) )  ) ; 
            __context__.SourceCodeLine = 164;
            return ( RETVALUE ) ; 
            
            }
            
        private void VOLINZONEFB (  SplusExecutionContext __context__, ushort I, ushort LEVEL, ushort ZONE ) 
            { 
            
            __context__.SourceCodeLine = 169;
            switch ( ZONE )
            
                { 
                case 1 : 
                    __context__.SourceCodeLine = 171;
                    VOLINZAFB[ I] . Value = (ushort) ( LEVEL ) ; 
                    __context__.SourceCodeLine = 171;
                    break ; 
                case 2 : 
                    __context__.SourceCodeLine = 172;
                    VOLINZBFB[ I] . Value = (ushort) ( LEVEL ) ; 
                    __context__.SourceCodeLine = 172;
                    break ; 
                case 3 : 
                    __context__.SourceCodeLine = 173;
                    VOLINZCFB[ I] . Value = (ushort) ( LEVEL ) ; 
                    __context__.SourceCodeLine = 173;
                    break ; 
                case 4 : 
                    __context__.SourceCodeLine = 174;
                    VOLINZDFB[ I] . Value = (ushort) ( LEVEL ) ; 
                    __context__.SourceCodeLine = 174;
                    break ; 
                } 
            
            
            }
            
        /// <summary>
        /// Recovers the input number from a token like "I3 " by reading its second character, so
        /// only single-digit input numbers can be decoded.
        /// </summary>
        private ushort PROCESSINPUTFB (  SplusExecutionContext __context__, CrestronString INPUT__DOLLAR__ ) 
            { 
            ushort RETVALUE = 0;
            
            
            __context__.SourceCodeLine = 181;
            // Byte indexes from 1, so position 2 is the digit after 'I'. Subtracting 48, the code
            // for '0', turns '3' (51) into 3. A trailing space left on the token by
            // PARAMETERPARSING does not matter.
            RETVALUE = (ushort) ( (Byte( INPUT__DOLLAR__ , (int)( 2 ) ) - 48) ) ; 
            __context__.SourceCodeLine = 182;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Recovers the zone number from a token like "ZB " by reading its second character, the
        /// reverse of ZONE().
        /// </summary>
        private ushort PROCESSZONEFB (  SplusExecutionContext __context__, CrestronString ZONE__DOLLAR__ ) 
            { 
            ushort RETVALUE = 0;
            
            
            __context__.SourceCodeLine = 188;
            // 'B' is 66, and 66 − 64 = 2. Tokens "ZA" to "ZD" therefore give 1 to 4, which index
            // the 4-element zone arrays directly.
            RETVALUE = (ushort) ( (Byte( ZONE__DOLLAR__ , (int)( 2 ) ) - 64) ) ; 
            __context__.SourceCodeLine = 189;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Cuts the next space-terminated token off the front of the shared COMMAND$ field and
        /// returns it with its trailing space. Each call consumes one token, so calls must be made
        /// in the order the tokens appear in the line.
        /// </summary>
        private CrestronString PARAMETERPARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            __context__.SourceCodeLine = 195;
            // Find gives the position of the first space, and Left of that length includes the
            // space. Remove then deletes everything through that text from COMMAND$. With
            // "ZONE_MUTE ZA ON\r\n" the result is "ZONE_MUTE " and COMMAND$ becomes "ZA ON\r\n".
            RETVALUE  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__, (int)( Functions.Find( " " , COMMAND__DOLLAR__ ) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 196;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Decodes one reply line and updates the matching feedback. This parameter has the same
        /// name as the COMMAND$ field, but PARAMETERPARSING always works on the field, so the
        /// caller must pass that field in for both to cut the same string.
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString SETINPUT__DOLLAR__;
            CrestronString PARAMETER1__DOLLAR__;
            CrestronString PARAMETER2__DOLLAR__;
            CrestronString VALUE__DOLLAR__;
            CrestronString ZONE__DOLLAR__;
            // Local token buffers sized 16–20 characters. Each reply token, keyword included, must
            // fit in them.
            SETINPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            PARAMETER1__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            PARAMETER2__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            VALUE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            ZONE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            
            // STATUS starts at 0, so an XSELECT reply whose value is neither ON nor OFF is treated
            // as off.
            ushort INPUTFB = 0;
            ushort ZONEFB = 0;
            ushort STATUS = 0;
            ushort LEVEL = 0;
            
            
            __context__.SourceCodeLine = 204;
            // Strips the leading "DATA " from the buffer so the keyword is next. "DATA XLEVEL I2
            // ZC 40\r\n" becomes "XLEVEL I2 ZC 40\r\n".
            ZONE__DOLLAR__  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 206;
            // The keyword keeps its trailing space, which is why every comparison below is made
            // against text ending in a space, such as "ZONE_VOL ".
            SETINPUT__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__ )  ) ; 
            __context__.SourceCodeLine = 207;
            // The first argument is the zone token for ZONE_MUTE and ZONE_VOL, and the input token
            // for XSELECT and XLEVEL.
            PARAMETER1__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__ )  ) ; 
            __context__.SourceCodeLine = 208;
            // A second argument exists only if another space remains. For "ZA ON\r\n" the first
            // token already took the only space, so this step is skipped. For "I3 ZB ON\r\n" the
            // zone token "ZB " is cut here.
            if ( Functions.TestForTrue  ( ( Functions.Find( " " , COMMAND__DOLLAR__ ))  ) ) 
                {
                __context__.SourceCodeLine = 210;
                PARAMETER2__DOLLAR__  .UpdateValue ( PARAMETERPARSING (  __context__ )  ) ; 
                }
            
            __context__.SourceCodeLine = 212;
            // Takes the text before the line's "\r\n" as the value and removes it from the buffer.
            // With "ON\r\n", Find returns 3, so Left keeps 2 characters, "ON". With "45\r\n" the
            // value is "45". The leftover "\r\n" is replaced by the next Gather.
            VALUE__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__, (int)( (Functions.Find( "\r\n" , COMMAND__DOLLAR__ ) - 1) ) ) , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 214;
            // Mute reply, e.g. "DATA ZONE_MUTE ZB ON\r\n": the zone comes from the first argument
            // and the value is ON or OFF.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "ZONE_MUTE "  ))  ) ) 
                { 
                __context__.SourceCodeLine = 216;
                // "ZB " gives zone 2, which selects element 2 of both mute feedback arrays.
                ZONEFB = (ushort) ( PROCESSZONEFB( __context__ , PARAMETER1__DOLLAR__ ) ) ; 
                __context__.SourceCodeLine = 217;
                // ON drives the ON feedback high and the OFF feedback low. OFF does the reverse,
                // and any other value leaves both unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "ON" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 219;
                    MUTEZONEONFB[ ZONEFB] . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 220;
                    MUTEZONEOFFFB[ ZONEFB] . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 222;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "OFF" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 224;
                        MUTEZONEONFB[ ZONEFB] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 225;
                        MUTEZONEOFFFB[ ZONEFB] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 229;
                // Zone level reply, e.g. "DATA ZONE_VOL ZD 60\r\n", which writes 60 to
                // VOLZONEFB[4].
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "ZONE_VOL "  ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 231;
                    ZONEFB = (ushort) ( PROCESSZONEFB( __context__ , PARAMETER1__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 232;
                    // Atoi reads the decimal digits of the value, so "60" becomes 60.
                    LEVEL = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 233;
                    VOLZONEFB[ ZONEFB] . Value = (ushort) ( LEVEL ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 236;
                    // Preset reply carrying the current preset number as its value, e.g. "DATA
                    // PRESET_NUMBER 7\r\n" sets PRESETFB to 7.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "PRESET_NUMBER "  ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 238;
                        LEVEL = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                        __context__.SourceCodeLine = 239;
                        PRESETFB  .Value = (ushort) ( LEVEL ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 242;
                        // Input-select reply, e.g. "DATA XSELECT I3 ZB ON\r\n": the input is the
                        // first argument, the zone is the second and the value is ON or OFF.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "XSELECT "  ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 244;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "ON" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 246;
                                STATUS = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 248;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "OFF" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 250;
                                    STATUS = (ushort) ( 0 ) ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 253;
                            // "I3 " gives input 3 and "ZB " gives zone 2, so LINEINPUTFB sets
                            // ZBONINFB[3] and clears ZBOFFINFB[3].
                            INPUTFB = (ushort) ( PROCESSINPUTFB( __context__ , PARAMETER1__DOLLAR__ ) ) ; 
                            __context__.SourceCodeLine = 254;
                            ZONEFB = (ushort) ( PROCESSZONEFB( __context__ , PARAMETER2__DOLLAR__ ) ) ; 
                            __context__.SourceCodeLine = 255;
                            LINEINPUTFB (  __context__ , (ushort)( INPUTFB ), (ushort)( STATUS ), (ushort)( ZONEFB )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 258;
                            // Autoload reply. ON and OFF drive the autoload pair as opposites; any
                            // other value leaves both unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "AUTOLOAD_PRESET1 "  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 260;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "ON" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 262;
                                    AUTOLOADPRST1ONFB  .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 263;
                                    AUTOLOADPRST1OFFFB  .Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 265;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "OFF" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 267;
                                        AUTOLOADPRST1ONFB  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 268;
                                        AUTOLOADPRST1OFFFB  .Value = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 272;
                                // Display mode reply. The value text maps to the same codes
                                // DISPLAYMODE accepts: NORMAL 1, DIMMED 2, OFF 0. Any other text
                                // leaves DISPLAYMODEFB unchanged.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "DISPLAY_MODE "  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 274;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "NORMAL" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 276;
                                        DISPLAYMODEFB  .Value = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 278;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "DIMMED" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 280;
                                            DISPLAYMODEFB  .Value = (ushort) ( 2 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 282;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE__DOLLAR__ == "OFF" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 284;
                                                DISPLAYMODEFB  .Value = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 288;
                                    // Input level reply, e.g. "DATA XLEVEL I2 ZC 40\r\n": the
                                    // input and zone are parsed as for XSELECT, and 40 is written
                                    // to VOLINZCFB[2]. A line whose keyword matches none of these
                                    // cases changes no output.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SETINPUT__DOLLAR__ == "XLEVEL "  ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 290;
                                        INPUTFB = (ushort) ( PROCESSINPUTFB( __context__ , PARAMETER1__DOLLAR__ ) ) ; 
                                        __context__.SourceCodeLine = 291;
                                        LEVEL = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                                        __context__.SourceCodeLine = 292;
                                        ZONEFB = (ushort) ( PROCESSZONEFB( __context__ , PARAMETER2__DOLLAR__ ) ) ; 
                                        __context__.SourceCodeLine = 293;
                                        VOLINZONEFB (  __context__ , (ushort)( INPUTFB ), (ushort)( LEVEL ), (ushort)( ZONEFB )) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Runs when any MUTEZONEON element is pushed and mutes the zone whose element changed. The
        /// try/finally lets the base class handle errors and end the event on every path.
        /// </summary>
        object MUTEZONEON_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort I = 0;
                
                CrestronString ZONE1D__DOLLAR__;
                ZONE1D__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
                
                
                __context__.SourceCodeLine = 305;
                // GetLastModifiedArrayIndex returns the 1-based element that fired, so element 3
                // gives I = 3, which ZONE turns into "ZC".
                I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 306;
                ZONE1D__DOLLAR__  .UpdateValue ( ZONE (  __context__ , (ushort)( I ) )  ) ; 
                __context__.SourceCodeLine = 307;
                // Sends "SET ZONE_MUTE ZC ON" and then, after 0.1 s, the GET whose reply updates
                // the mute feedback.
                MUTE (  __context__ , "ON", ZONE1D__DOLLAR__) ; 
                
                
            }
            catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Pushing MUTEZONEOFF element n unmutes zone n. It works like the mute-on handler but passes
    /// "OFF".
    /// </summary>
    object MUTEZONEOFF_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort I = 0;
            
            CrestronString ZONE1D__DOLLAR__;
            ZONE1D__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            
            
            __context__.SourceCodeLine = 314;
            I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 315;
            ZONE1D__DOLLAR__  .UpdateValue ( ZONE (  __context__ , (ushort)( I ) )  ) ; 
            __context__.SourceCodeLine = 316;
            MUTE (  __context__ , "OFF", ZONE1D__DOLLAR__) ; 
            
            
        }
        catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Pushing ZAONIN element n selects input n in zone A by sending "SET XSELECT In ZA ON" followed by
/// the GET that refreshes the zone A feedback.
/// </summary>
object ZAONIN_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 323;
        // The element index is the input number: element 4 gives I = 4, which INPUTNUMBER turns
        // into "I4".
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 324;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 325;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "ON", "ZA") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZAOFFIN element n deselects input n in zone A and then queries it.
/// </summary>
object ZAOFFIN_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 332;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 333;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 334;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "OFF", "ZA") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZBONIN element n selects input n in zone B. It follows the same path as the zone A
/// handler, with the zone token "ZB".
/// </summary>
object ZBONIN_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 341;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 342;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 343;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "ON", "ZB") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZBOFFIN element n deselects input n in zone B and then queries it.
/// </summary>
object ZBOFFIN_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 350;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 351;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 352;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "OFF", "ZB") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZCONIN element n selects input n in zone C and then queries it.
/// </summary>
object ZCONIN_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 359;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 360;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 361;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "ON", "ZC") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZCOFFIN element n deselects input n in zone C and then queries it.
/// </summary>
object ZCOFFIN_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 368;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 369;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 370;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "OFF", "ZC") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZDONIN element n selects input n in zone D and then queries it.
/// </summary>
object ZDONIN_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 377;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 378;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 379;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "ON", "ZD") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pushing ZDOFFIN element n deselects input n in zone D and then queries it.
/// </summary>
object ZDOFFIN_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        CrestronString IPUT__DOLLAR__;
        IPUT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 386;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 387;
        IPUT__DOLLAR__  .UpdateValue ( INPUTNUMBER (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 388;
        SETINPUT (  __context__ , IPUT__DOLLAR__, "OFF", "ZD") ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Loads the preset whose number is on PRESET, then asks for the preset number so PRESETFB reflects
/// what the device actually loaded.
/// </summary>
object SETPRESET_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 393;
        // Only presets 1–20 are sent. For 0 or above 20 nothing goes out and PRESETFB keeps its
        // last value.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( PRESET  .UshortValue >= 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( PRESET  .UshortValue <= 20 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 395;
            // PRESET = 5 sends "SET LOAD_PRESET 5\n".
            MakeString ( TX__DOLLAR__ , "SET LOAD_PRESET {0:d}\n" , (object)(short)(PRESET  .UshortValue )) ; 
            __context__.SourceCodeLine = 396;
            PRESETFUNC (  __context__  ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Saves the current state into the preset numbered on PRESET, with the same 1–20 gate and the same
/// follow-up query as SETPRESET.
/// </summary>
object SAVEPRESET_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 402;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( PRESET  .UshortValue >= 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( PRESET  .UshortValue <= 20 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 404;
            MakeString ( TX__DOLLAR__ , "SET SAVE_PRESET {0:d}\n" , (object)(short)(PRESET  .UshortValue )) ; 
            __context__.SourceCodeLine = 405;
            PRESETFUNC (  __context__  ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs when any VOLZONE element changes. It sends the new level for that zone and mirrors it
/// straight to VOLZONEFB without waiting for a reply.
/// </summary>
object VOLZONE_OnChange_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort VALUE = 0;
        
        CrestronString ZONE1D__DOLLAR__;
        ZONE1D__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 413;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 414;
        VALUE = (ushort) ( VOLZONE[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 415;
        ZONE1D__DOLLAR__  .UpdateValue ( ZONE (  __context__ , (ushort)( I ) )  ) ; 
        __context__.SourceCodeLine = 416;
        // Only levels 0–99 are sent and echoed. A value of 100 or more sends nothing and leaves
        // VOLZONEFB unchanged.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( VALUE <= 99 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 418;
            // Zone 2 at level 45 sends "SET ZONE_VOL ZB 45\n".
            CHANGEVOLLEVEL (  __context__ , "ZONE_VOL", (ushort)( VALUE ), ZONE1D__DOLLAR__) ; 
            __context__.SourceCodeLine = 419;
            // The feedback is written locally at once. A later ZONE_VOL reply on RX$ for the same
            // zone writes the same output again.
            VOLZONEFB[ I]  .Value = (ushort) ( VALUE ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs when any VOLINZA element changes. It sends the level of that input into zone A and mirrors
/// it to VOLINZAFB.
/// </summary>
object VOLINZA_OnChange_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort VALUE = 0;
        
        CrestronString SENDGAIN__DOLLAR__;
        SENDGAIN__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9, this );
        
        
        __context__.SourceCodeLine = 427;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 428;
        VALUE = (ushort) ( VOLINZA[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 429;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( VALUE <= 99 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 431;
            // Builds the function part of the command, e.g. "XLEVEL I2" for input 2, which fits
            // the 9-character buffer.
            SENDGAIN__DOLLAR__  .UpdateValue ( "XLEVEL I" + Functions.ItoA( (int) ( I ) )  ) ; 
            __context__.SourceCodeLine = 432;
            // Input 2 at level 30 sends "SET XLEVEL I2 ZA 30\n".
            CHANGEVOLLEVEL (  __context__ , (CrestronString)SENDGAIN__DOLLAR__, (ushort)( VALUE ), "ZA") ; 
            __context__.SourceCodeLine = 433;
            VOLINZAFB[ I]  .Value = (ushort) ( VALUE ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a zone B input level in the same way as the VOLINZA handler: "SET XLEVEL In ZB v" for
/// 0–99, then mirrors it to VOLINZBFB.
/// </summary>
object VOLINZB_OnChange_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort VALUE = 0;
        
        CrestronString SENDGAIN__DOLLAR__;
        SENDGAIN__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9, this );
        
        
        __context__.SourceCodeLine = 441;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 442;
        VALUE = (ushort) ( VOLINZB[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 443;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( VALUE <= 99 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 445;
            SENDGAIN__DOLLAR__  .UpdateValue ( "XLEVEL I" + Functions.ItoA( (int) ( I ) )  ) ; 
            __context__.SourceCodeLine = 446;
            CHANGEVOLLEVEL (  __context__ , (CrestronString)SENDGAIN__DOLLAR__, (ushort)( VALUE ), "ZB") ; 
            __context__.SourceCodeLine = 447;
            VOLINZBFB[ I]  .Value = (ushort) ( VALUE ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a zone C input level in the same way: "SET XLEVEL In ZC v" for 0–99, then mirrors it to
/// VOLINZCFB.
/// </summary>
object VOLINZC_OnChange_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort VALUE = 0;
        
        CrestronString SENDGAIN__DOLLAR__;
        SENDGAIN__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9, this );
        
        
        __context__.SourceCodeLine = 455;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 456;
        VALUE = (ushort) ( VOLINZC[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 457;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( VALUE <= 99 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 459;
            SENDGAIN__DOLLAR__  .UpdateValue ( "XLEVEL I" + Functions.ItoA( (int) ( I ) )  ) ; 
            __context__.SourceCodeLine = 460;
            CHANGEVOLLEVEL (  __context__ , (CrestronString)SENDGAIN__DOLLAR__, (ushort)( VALUE ), "ZC") ; 
            __context__.SourceCodeLine = 461;
            VOLINZCFB[ I]  .Value = (ushort) ( VALUE ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a zone D input level in the same way: "SET XLEVEL In ZD v" for 0–99, then mirrors it to
/// VOLINZDFB.
/// </summary>
object VOLINZD_OnChange_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort VALUE = 0;
        
        CrestronString SENDGAIN__DOLLAR__;
        SENDGAIN__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9, this );
        
        
        __context__.SourceCodeLine = 468;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 469;
        VALUE = (ushort) ( VOLINZD[ I ] .UshortValue ) ; 
        __context__.SourceCodeLine = 470;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( VALUE <= 99 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 472;
            SENDGAIN__DOLLAR__  .UpdateValue ( "XLEVEL I" + Functions.ItoA( (int) ( I ) )  ) ; 
            __context__.SourceCodeLine = 473;
            CHANGEVOLLEVEL (  __context__ , (CrestronString)SENDGAIN__DOLLAR__, (ushort)( VALUE ), "ZD") ; 
            __context__.SourceCodeLine = 474;
            VOLINZDFB[ I]  .Value = (ushort) ( VALUE ) ; 
            }
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns the DISPLAYMODE number into the device's mode word, sends it, and queries the mode back so
/// DISPLAYMODEFB follows the device.
/// </summary>
object DISPLAYMODE_OnChange_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort DMODE = 0;
        
        CrestronString MODE__DOLLAR__;
        MODE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
        
        
        __context__.SourceCodeLine = 482;
        DMODE = (ushort) ( DISPLAYMODE  .UshortValue ) ; 
        __context__.SourceCodeLine = 483;
        // 1 maps to NORMAL, 2 to DIMMED and 0 to OFF. For any other value MODE$ stays empty and
        // the SET line goes out with nothing after the keyword.
        switch ( DMODE )
        
            { 
            case 1 : 
                __context__.SourceCodeLine = 485;
                MODE__DOLLAR__  .UpdateValue ( "NORMAL"  ) ; 
                __context__.SourceCodeLine = 485;
                break ; 
            case 2 : 
                __context__.SourceCodeLine = 486;
                MODE__DOLLAR__  .UpdateValue ( "DIMMED"  ) ; 
                __context__.SourceCodeLine = 486;
                break ; 
            case 0 : 
                __context__.SourceCodeLine = 487;
                MODE__DOLLAR__  .UpdateValue ( "OFF"  ) ; 
                __context__.SourceCodeLine = 487;
                break ; 
            } 
            
        __context__.SourceCodeLine = 489;
        // DISPLAYMODE = 2 sends "SET DISPLAY_MODE DIMMED\n".
        MakeString ( TX__DOLLAR__ , "SET DISPLAY_MODE {0}\n" , MODE__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 490;
        // Unlike the other SET/GET pairs, the query follows at once with no delay in between.
        MakeString ( TX__DOLLAR__ , "GET DISPLAY_MODE\n" ) ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns autoload of preset 1 on, then queries the setting after 0.1 s so the autoload feedback
/// pair updates from the reply.
/// </summary>
object AUTOLOADPRST1ON_OnPush_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 495;
        MakeString ( TX__DOLLAR__ , "SET AUTOLOAD_PRESET1 ON\n" ) ; 
        __context__.SourceCodeLine = 496;
        AUTOLOADPREST (  __context__  ) ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns autoload of preset 1 off and then queries it, mirroring the ON handler.
/// </summary>
object AUTOLOADPRST1OFF_OnPush_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 501;
        MakeString ( TX__DOLLAR__ , "SET AUTOLOAD_PRESET1 OFF\n" ) ; 
        __context__.SourceCodeLine = 502;
        AUTOLOADPREST (  __context__  ) ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Asks the device to report its full state. The reply lines come back on RX$ and each one is
/// parsed like any other reply.
/// </summary>
object GETALL_OnPush_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 507;
        MakeString ( TX__DOLLAR__ , "GET ALL\n" ) ; 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Started by a change on RX$, this handler stays in its loop for good, taking one complete line at
/// a time out of the receive buffer and parsing it.
/// </summary>
object RX__DOLLAR___OnChange_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 525;
        // The loop never exits. Each pass blocks in Gather until another line is available, so
        // this single running handler keeps draining the buffer.
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 527;
            try 
                { 
                __context__.SourceCodeLine = 529;
                // Gather takes everything up to and including the next "\n" out of RX$.
                // STRINGPARSING later finds the "\r\n" ending on that text.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\n" , RX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 530;
                // The shared COMMAND$ field is passed in because PARAMETERPARSING cuts tokens from
                // that field. Passing any other string would split the parse across two buffers.
                STRINGPARSING (  __context__ , COMMAND__DOLLAR__) ; 
                } 
            
            catch ( System.Exception __ExceptionObject__ )
                {
                // An error in one line is caught here so the loop goes on to the next line instead
                // of ending the receive handler.
                new SimplPlusException( __ExceptionObject__, this ); 
                __context__.SourceCodeLine = 534;
                Trace( "Error Processing Data Change Rx$\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 525;
            } 
        
        
    }
    catch( System.Exception __e__ ) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Startup entry point. It only waits for initialization to finish; no command is sent to the
/// device at startup.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try { SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 548;
        // Handlers are all wired before this runs, and this call blocks until the base class
        // reports initialization complete.
        WaitForInitializationComplete ( ) ; 
        
        
        }
        catch (Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
}

    /// <summary>
    /// Builds every signal with its join number, registers each in the base class's list for its
    /// kind, then attaches the push and change handlers. Signals must exist before handlers are
    /// added to them, which fixes the order of this method.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        // The NVRAM block is created first and is assigned to the base class at the end, after its
        // attribute list is filled.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // The shared parse buffer holds 50 characters, which bounds the length of a reply line it
        // can hold.
        COMMAND__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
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
        
        // Arrays are built with their element count and filled at indexes 1..n, which is why each
        // loop writes i+1. Element n gets join base + (n − 1).
        MUTEZONEON = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // Array inputs are given both their own join and the array's base join.
            MUTEZONEON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEZONEON__DigitalInput__ + i, MUTEZONEON__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEZONEON__DigitalInput__ + i, MUTEZONEON[i+1] );
        }
        
        MUTEZONEOFF = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            MUTEZONEOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEZONEOFF__DigitalInput__ + i, MUTEZONEOFF__DigitalInput__, this );
            m_DigitalInputList.Add( MUTEZONEOFF__DigitalInput__ + i, MUTEZONEOFF[i+1] );
        }
        
        ZAONIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZAONIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZAONIN__DigitalInput__ + i, ZAONIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZAONIN__DigitalInput__ + i, ZAONIN[i+1] );
        }
        
        ZAOFFIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZAOFFIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZAOFFIN__DigitalInput__ + i, ZAOFFIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZAOFFIN__DigitalInput__ + i, ZAOFFIN[i+1] );
        }
        
        ZBONIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZBONIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZBONIN__DigitalInput__ + i, ZBONIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZBONIN__DigitalInput__ + i, ZBONIN[i+1] );
        }
        
        ZBOFFIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZBOFFIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZBOFFIN__DigitalInput__ + i, ZBOFFIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZBOFFIN__DigitalInput__ + i, ZBOFFIN[i+1] );
        }
        
        ZCONIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZCONIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZCONIN__DigitalInput__ + i, ZCONIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZCONIN__DigitalInput__ + i, ZCONIN[i+1] );
        }
        
        ZCOFFIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZCOFFIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZCOFFIN__DigitalInput__ + i, ZCOFFIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZCOFFIN__DigitalInput__ + i, ZCOFFIN[i+1] );
        }
        
        ZDONIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZDONIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZDONIN__DigitalInput__ + i, ZDONIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZDONIN__DigitalInput__ + i, ZDONIN[i+1] );
        }
        
        ZDOFFIN = new InOutArray<DigitalInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZDOFFIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ZDOFFIN__DigitalInput__ + i, ZDOFFIN__DigitalInput__, this );
            m_DigitalInputList.Add( ZDOFFIN__DigitalInput__ + i, ZDOFFIN[i+1] );
        }
        
        // Outputs use the same join layout as the inputs, each registered under its own join in
        // the digital output list.
        AUTOLOADPRST1ONFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1ONFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTOLOADPRST1ONFB__DigitalOutput__, AUTOLOADPRST1ONFB );
        
        AUTOLOADPRST1OFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1OFFFB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTOLOADPRST1OFFFB__DigitalOutput__, AUTOLOADPRST1OFFFB );
        
        MUTEZONEONFB = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // Output array elements take only their own join, unlike the array inputs.
            MUTEZONEONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEZONEONFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEZONEONFB__DigitalOutput__ + i, MUTEZONEONFB[i+1] );
        }
        
        MUTEZONEOFFFB = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            MUTEZONEOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEZONEOFFFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MUTEZONEOFFFB__DigitalOutput__ + i, MUTEZONEOFFFB[i+1] );
        }
        
        ZAONINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZAONINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZAONINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZAONINFB__DigitalOutput__ + i, ZAONINFB[i+1] );
        }
        
        ZAOFFINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZAOFFINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZAOFFINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZAOFFINFB__DigitalOutput__ + i, ZAOFFINFB[i+1] );
        }
        
        ZBONINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZBONINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZBONINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZBONINFB__DigitalOutput__ + i, ZBONINFB[i+1] );
        }
        
        ZBOFFINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZBOFFINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZBOFFINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZBOFFINFB__DigitalOutput__ + i, ZBOFFINFB[i+1] );
        }
        
        ZCONINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZCONINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZCONINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZCONINFB__DigitalOutput__ + i, ZCONINFB[i+1] );
        }
        
        ZCOFFINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZCOFFINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZCOFFINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZCOFFINFB__DigitalOutput__ + i, ZCOFFINFB[i+1] );
        }
        
        ZDONINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZDONINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZDONINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZDONINFB__DigitalOutput__ + i, ZDONINFB[i+1] );
        }
        
        ZDOFFINFB = new InOutArray<DigitalOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            ZDOFFINFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZDOFFINFB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ZDOFFINFB__DigitalOutput__ + i, ZDOFFINFB[i+1] );
        }
        
        // PRESET and DISPLAYMODE take analog input joins 1 and 2, after RX$ at 0.
        PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
        
        DISPLAYMODE = new Crestron.Logos.SplusObjects.AnalogInput( DISPLAYMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DISPLAYMODE__AnalogSerialInput__, DISPLAYMODE );
        
        VOLZONE = new InOutArray<AnalogInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            VOLZONE[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLZONE__AnalogSerialInput__ + i, VOLZONE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLZONE__AnalogSerialInput__ + i, VOLZONE[i+1] );
        }
        
        VOLINZA = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZA[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLINZA__AnalogSerialInput__ + i, VOLINZA__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLINZA__AnalogSerialInput__ + i, VOLINZA[i+1] );
        }
        
        VOLINZB = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZB[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLINZB__AnalogSerialInput__ + i, VOLINZB__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLINZB__AnalogSerialInput__ + i, VOLINZB[i+1] );
        }
        
        VOLINZC = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLINZC__AnalogSerialInput__ + i, VOLINZC__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLINZC__AnalogSerialInput__ + i, VOLINZC[i+1] );
        }
        
        VOLINZD = new InOutArray<AnalogInput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOLINZD__AnalogSerialInput__ + i, VOLINZD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLINZD__AnalogSerialInput__ + i, VOLINZD[i+1] );
        }
        
        PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
        
        DISPLAYMODEFB = new Crestron.Logos.SplusObjects.AnalogOutput( DISPLAYMODEFB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DISPLAYMODEFB__AnalogSerialOutput__, DISPLAYMODEFB );
        
        VOLZONEFB = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            VOLZONEFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLZONEFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLZONEFB__AnalogSerialOutput__ + i, VOLZONEFB[i+1] );
        }
        
        VOLINZAFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZAFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLINZAFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLINZAFB__AnalogSerialOutput__ + i, VOLINZAFB[i+1] );
        }
        
        VOLINZBFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZBFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLINZBFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLINZBFB__AnalogSerialOutput__ + i, VOLINZBFB[i+1] );
        }
        
        VOLINZCFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZCFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLINZCFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLINZCFB__AnalogSerialOutput__ + i, VOLINZCFB[i+1] );
        }
        
        VOLINZDFB = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            VOLINZDFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLINZDFB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( VOLINZDFB__AnalogSerialOutput__ + i, VOLINZDFB[i+1] );
        }
        
        // TX$ takes string output join 0, which the analog outputs skip by starting at 1.
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        // The receive buffer holds up to 2000 characters; the RX$ handler takes lines out of it as
        // they complete.
        RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 2000, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        // Every element of an array gets the same handler. The handler works out which element
        // fired from the event, so one handler serves all zones or inputs.
        for( uint i = 0; i < 4; i++ )
            MUTEZONEON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEZONEON_OnPush_0, true ) );
        
        for( uint i = 0; i < 4; i++ )
            MUTEZONEOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEZONEOFF_OnPush_1, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZAONIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZAONIN_OnPush_2, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZAOFFIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZAOFFIN_OnPush_3, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZBONIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZBONIN_OnPush_4, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZBOFFIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZBOFFIN_OnPush_5, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZCONIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZCONIN_OnPush_6, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZCOFFIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZCOFFIN_OnPush_7, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZDONIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZDONIN_OnPush_8, true ) );
        
        for( uint i = 0; i < 6; i++ )
            ZDOFFIN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ZDOFFIN_OnPush_9, true ) );
        
        // Single inputs get one handler each. The preset pushes act on whatever value PRESET holds
        // at that moment.
        SETPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETPRESET_OnPush_10, false ) );
        SAVEPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEPRESET_OnPush_11, false ) );
        // Level arrays react to analog changes rather than pushes, so every new value on an
        // element triggers a send.
        for( uint i = 0; i < 4; i++ )
            VOLZONE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLZONE_OnChange_12, true ) );
        
        for( uint i = 0; i < 6; i++ )
            VOLINZA[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLINZA_OnChange_13, true ) );
        
        for( uint i = 0; i < 6; i++ )
            VOLINZB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLINZB_OnChange_14, true ) );
        
        for( uint i = 0; i < 6; i++ )
            VOLINZC[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLINZC_OnChange_15, true ) );
        
        for( uint i = 0; i < 6; i++ )
            VOLINZD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLINZD_OnChange_16, true ) );
        
        // DISPLAYMODE reacts to each analog change, and every change triggers a SET followed by a
        // GET.
        DISPLAYMODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DISPLAYMODE_OnChange_17, false ) );
        AUTOLOADPRST1ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1ON_OnPush_18, false ) );
        AUTOLOADPRST1OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1OFF_OnPush_19, false ) );
        GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_20, false ) );
        // The receive handler is attached last. Because it loops forever, one running instance
        // keeps consuming lines after its first start.
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_21, true ) );
        
        // Fills the NVRAM attribute list before the block is handed to the base class on the next
        // line.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// No extra setup is needed here; all signal and handler setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class; the signals
    /// are created later in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_ECLER_DAM614_V2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, an integer result so it can be tested like the other
    /// flag values in this class.
    /// </summary>
    public int IsNull( object obj ){ return ( (obj == null) ? 1 : 0); }
    
    /// <summary>
    /// Nonvolatile structure for the instance. It declares no fields, so it carries no stored
    /// values.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so Reset, Set and Wait report success as 1 and failure as 0 instead of a bool.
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
    /// Wraps CMutex so WaitForMutex reports success as 1 and failure as 0; ReleaseMutex and Close
    /// pass straight through.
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
