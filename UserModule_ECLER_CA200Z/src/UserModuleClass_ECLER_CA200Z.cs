/*
 * Drives a two-zone amplifier over a line-based text protocol. Pushes and level changes on the
 * module's inputs become newline-terminated "SET ..." lines on TX$, and lines gathered from RX$
 * are split into tokens and turned back into feedback outputs. Most senders issue the SET, pause
 * briefly, then send a matching GET, so the new state comes back through the receive handler.
 * Zones are 1 and 2 on the signal side but "ZA"/"ZB" on the wire, and per-zone inputs 1-6 are
 * spelled LINE1-LINE4 and MICRO1-MICRO2; STRINGZONE/PROCESSZONE and SETINPUTLINE/PROCESSINPUTFB
 * convert each way. LogosSplusInitialize must run before anything else, because it creates every
 * signal and attaches every handler.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_ECLER_CA200Z
{
    /// <summary>
    /// Module class. Signal fields are created in LogosSplusInitialize, so none of them may be
    /// touched before it runs. The receive parser keeps its working text in the shared COMMAND$
    /// field.
    /// </summary>
    public class UserModuleClass_ECLER_CA200Z : SplusObject
    {
        #region string concatenation patch
        static CCriticalSection g_criticalSection = new CCriticalSection();
        #endregion
        #region CMutex and CEvent wrapper classes
        /// <summary>
        /// Wraps the platform mutex so callers get 1 or 0 from WaitForMutex instead of a bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
			public __CMutex__() {}
			public void Close() { base.Close(); }
			public void ReleaseMutex() { base.ReleaseMutex(); }
			/// <summary>
			/// Returns 1 when the base wait succeeds and 0 otherwise.
			/// </summary>
			public int WaitForMutex() { if(base.WaitForMutex()) return 1; else return 0;} 
        }
		/// <summary>
		/// Wraps the platform event so Reset, Set and Wait return 1 or 0 instead of bool.
		/// </summary>
		public class __CEvent__ : CEvent
		{
			public __CEvent__() {}
			public void Close() { base.Close(); }
			public int Reset() { if(base.Reset() ) return 1; else return 0; }
			public int Set() { if(base.Set() ) return 1; else return 0; }
			/// <summary>
			/// Returns 1 if the base Wait reports true within timeOutInMs milliseconds, else 0.
			/// </summary>
			public int Wait( int timeOutInMs ) { if(base.Wait(timeOutInMs) ) return 1; else return 0;}
		}
        #endregion
        
        /// <summary>
        /// RX$ and PRESET, VOL, LINVOL1 and LINVOL2 share one input index space: RX$ 0, PRESET 1,
        /// VOL 2-3, LINVOL1 4-9 and LINVOL2 10-15. TX$ is index 0 in the output space.
        /// </summary>
        const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        /// <summary>
        /// Digital inputs are numbered consecutively, and each array reserves as many slots as it
        /// has elements. Single pushes use 0-8.
        /// </summary>
        const uint POWERON__DigitalInput__ = 0;
        const uint POWEROFF__DigitalInput__ = 1;
        const uint SETPRESET__DigitalInput__ = 2;
        const uint SAVEPRESET__DigitalInput__ = 3;
        const uint GETALL__DigitalInput__ = 4;
        const uint LOCKPANELON__DigitalInput__ = 5;
        const uint LOCKPANELOFF__DigitalInput__ = 6;
        const uint AUTOLOADPRST1ON__DigitalInput__ = 7;
        const uint AUTOLOADPRST1OFF__DigitalInput__ = 8;
        /// <summary>
        /// MUTEON and MUTEOFF have two elements, one per zone, so MUTEON covers 9-10 and MUTEOFF
        /// 11-12. INCVOL covers 13-14 and DECVOL 15-16.
        /// </summary>
        const uint MUTEON__DigitalInput__ = 9;
        const uint MUTEOFF__DigitalInput__ = 11;
        const uint INCVOL__DigitalInput__ = 13;
        const uint DECVOL__DigitalInput__ = 15;
        /// <summary>
        /// Input on/off arrays have six elements each: INLINE1ON 17-22, INLINE1OFF 23-28, INLINE2ON
        /// 29-34 and INLINE2OFF 35-40.
        /// </summary>
        const uint INLINE1ON__DigitalInput__ = 17;
        const uint INLINE1OFF__DigitalInput__ = 23;
        const uint INLINE2ON__DigitalInput__ = 29;
        const uint INLINE2OFF__DigitalInput__ = 35;
        /// <summary>
        /// Analog input bases. VOL has two elements at 2-3, and each LINVOL array has six elements
        /// starting at its base.
        /// </summary>
        const uint PRESET__AnalogSerialInput__ = 1;
        const uint VOL__AnalogSerialInput__ = 2;
        const uint LINVOL1__AnalogSerialInput__ = 4;
        const uint LINVOL2__AnalogSerialInput__ = 10;
        /// <summary>
        /// Digital feedback outputs: single on/off pairs use 0-5, mute pairs 6-7 and 8-9, and the
        /// input on/off arrays use 10-15, 16-21, 22-27 and 28-33.
        /// </summary>
        const uint POWERONFB__DigitalOutput__ = 0;
        const uint POWEROFFFB__DigitalOutput__ = 1;
        const uint LOCKPANELONFB__DigitalOutput__ = 2;
        const uint LOCKPANELOFFFB__DigitalOutput__ = 3;
        const uint AUTOLOADPRST1ONFB__DigitalOutput__ = 4;
        const uint AUTOLOADPRST1OFFFB__DigitalOutput__ = 5;
        const uint MUTEONFB__DigitalOutput__ = 6;
        const uint MUTEOFFFB__DigitalOutput__ = 8;
        const uint INLINE1ONFB__DigitalOutput__ = 10;
        const uint INLINE1OFFFB__DigitalOutput__ = 16;
        const uint INLINE2ONFB__DigitalOutput__ = 22;
        const uint INLINE2OFFFB__DigitalOutput__ = 28;
        /// <summary>
        /// Analog feedback outputs mirror the analog input layout: PRESETFB 1, VOLFB 2-3, LINVOL1FB
        /// 4-9 and LINVOL2FB 10-15.
        /// </summary>
        const uint PRESETFB__AnalogSerialOutput__ = 1;
        const uint VOLFB__AnalogSerialOutput__ = 2;
        const uint LINVOL1FB__AnalogSerialOutput__ = 4;
        const uint LINVOL2FB__AnalogSerialOutput__ = 10;
        /// <summary>
        /// Parameter slot holding the step size sent with MASTER_VOL_INC and MASTER_VOL_DEC.
        /// </summary>
        const uint STEPINCREMENT__Parameter__ = 10;
        
        /// <summary>
        /// Receive buffer that incoming device text collects in. The RX handler drains it one
        /// line-feed-terminated line at a time.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Every outgoing command line is written here with MakeString.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput POWERON;
        Crestron.Logos.SplusObjects.DigitalInput POWEROFF;
        Crestron.Logos.SplusObjects.DigitalInput SETPRESET;
        Crestron.Logos.SplusObjects.DigitalInput SAVEPRESET;
        Crestron.Logos.SplusObjects.DigitalInput GETALL;
        Crestron.Logos.SplusObjects.DigitalInput LOCKPANELON;
        Crestron.Logos.SplusObjects.DigitalInput LOCKPANELOFF;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1ON;
        Crestron.Logos.SplusObjects.DigitalInput AUTOLOADPRST1OFF;
        /// <summary>
        /// Per-zone digital inputs; element 1 is zone A and element 2 is zone B.
        /// </summary>
        InOutArray<DigitalInput> MUTEON;
        InOutArray<DigitalInput> MUTEOFF;
        InOutArray<DigitalInput> INCVOL;
        InOutArray<DigitalInput> DECVOL;
        /// <summary>
        /// Per-input on/off triggers. Element n maps to LINEn for n up to 4 and to MICRO(n-4) above
        /// that. The digit 1 or 2 in the name picks zone ZA or ZB.
        /// </summary>
        InOutArray<DigitalInput> INLINE1ON;
        InOutArray<DigitalInput> INLINE1OFF;
        InOutArray<DigitalInput> INLINE2ON;
        InOutArray<DigitalInput> INLINE2OFF;
        /// <summary>
        /// Preset number used by SETPRESET and SAVEPRESET. Only values 1 to 5 send anything.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PRESET;
        /// <summary>
        /// Master volume per zone, 1-2. Each LINVOL array holds the six input levels for one zone.
        /// </summary>
        InOutArray<AnalogInput> VOL;
        InOutArray<AnalogInput> LINVOL1;
        InOutArray<AnalogInput> LINVOL2;
        /// <summary>
        /// Power feedback pair. It is always written as complementary 1/0 values.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput POWERONFB;
        Crestron.Logos.SplusObjects.DigitalOutput POWEROFFFB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCKPANELONFB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCKPANELOFFFB;
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1ONFB;
        Crestron.Logos.SplusObjects.DigitalOutput AUTOLOADPRST1OFFFB;
        /// <summary>
        /// Feedback arrays use the same 1-based element numbering as the matching input arrays.
        /// </summary>
        InOutArray<DigitalOutput> MUTEONFB;
        InOutArray<DigitalOutput> MUTEOFFFB;
        InOutArray<DigitalOutput> INLINE1ONFB;
        InOutArray<DigitalOutput> INLINE1OFFFB;
        InOutArray<DigitalOutput> INLINE2ONFB;
        InOutArray<DigitalOutput> INLINE2OFFFB;
        Crestron.Logos.SplusObjects.AnalogOutput PRESETFB;
        InOutArray<AnalogOutput> VOLFB;
        InOutArray<AnalogOutput> LINVOL1FB;
        InOutArray<AnalogOutput> LINVOL2FB;
        /// <summary>
        /// Holds the line currently being parsed. PARSING and STRINGPARSING remove tokens from it
        /// as they go, so its contents shrink during a parse.
        /// </summary>
        CrestronString COMMAND__DOLLAR__;
        /// <summary>
        /// Step size for the increment and decrement commands, read when INCVOL or DECVOL is
        /// pushed.
        /// </summary>
        UShortParameter STEPINCREMENT;
        /// <summary>
        /// Empty NVRAM structure, handed to the base class at the end of LogosSplusInitialize.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Only passes the instance name, reference ID and string encoding to the base class. All
        /// signal setup happens in LogosSplusInitialize.
        /// </summary>
        public UserModuleClass_ECLER_CA200Z(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        
        
        /// <summary>
        /// Called after a preset load or save is sent. It pauses, then asks for the current preset
        /// number, so PRESETFB gets updated once the device replies.
        /// </summary>
        private void PRESETFUNC (SplusExecutionContext __context__)
            { 
            __context__.SourceCodeLine = 109;
            // Delay counts hundredths of a second, so 10 gives a pause of about a tenth of a
            // second before the query.
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 110;
            MakeString ( TX__DOLLAR__ , "GET PRESET_NUMBER\n") ; 
            
            }
            
        /// <summary>
        /// Switches one input of one zone on or off, then queries that input. For example,
        /// ("LINE3", "ON", "ZA") sends "SET INPUT LINE3 ON ZA\n" and then "GET INPUT LINE3 ZA\n".
        /// </summary>
        private void SETINPUT (SplusExecutionContext __context__, CrestronString INNUMBER__DOLLAR__ , CrestronString CMD__DOLLAR__ , CrestronString ZONE__DOLLAR__ ) 
            { 
            __context__.SourceCodeLine = 115;
            MakeString ( TX__DOLLAR__ , "SET INPUT {0} {1} {2}\n", INNUMBER__DOLLAR__ , CMD__DOLLAR__ , ZONE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 116;
            // The pause between SET and GET gives the device time to apply the change before it is
            // asked to report it.
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 117;
            MakeString ( TX__DOLLAR__ , "GET INPUT {0} {1}\n", INNUMBER__DOLLAR__ , ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets mute for one zone and asks for its state back. ("ON", "ZB") sends "SET MUTE ON
        /// ZB\n" and then "GET MUTE ZB\n".
        /// </summary>
        private void MUTE (SplusExecutionContext __context__, CrestronString VALUE__DOLLAR__ , CrestronString ZONE__DOLLAR__ ) 
            { 
            __context__.SourceCodeLine = 122;
            MakeString ( TX__DOLLAR__ , "SET MUTE {0} {1}\n", VALUE__DOLLAR__ , ZONE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 123;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 124;
            MakeString ( TX__DOLLAR__ , "GET MUTE {0}\n", ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets a zone's master volume and reads it back. Callers only pass values 0-64, so VALUE
        /// 40 with "ZA" sends "SET MASTER_VOL 40 ZA\n" and then "GET MASTER_VOL ZA\n".
        /// </summary>
        private void SETVOLUME (SplusExecutionContext __context__, ushort VALUE , CrestronString ZONE__DOLLAR__ ) 
            { 
            __context__.SourceCodeLine = 129;
            // {0:d} formats the value as a signed short. Values in the 0-64 range pass through
            // unchanged.
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL {0:d} {1}\n", (short)VALUE, ZONE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 130;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 131;
            MakeString ( TX__DOLLAR__ , "GET MASTER_VOL {0}\n", ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Sets the level of one input in one zone, then queries it. ("MICRO1", 30, "ZB") sends
        /// "SET VOL MICRO1 30 ZB\n" and then "GET VOL MICRO1 ZB\n".
        /// </summary>
        private void SETVOLLINE (SplusExecutionContext __context__, CrestronString INNUMBER__DOLLAR__ , ushort VALUE , CrestronString ZONE__DOLLAR__ ) 
            { 
            __context__.SourceCodeLine = 136;
            MakeString ( TX__DOLLAR__ , "SET VOL {0} {1:d} {2}\n", INNUMBER__DOLLAR__ , (short)VALUE, ZONE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 137;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 138;
            MakeString ( TX__DOLLAR__ , "GET VOL {0} {1}\n", INNUMBER__DOLLAR__ , ZONE__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Generic zone-less setter used for power, panel lock and autoload. ("POWER", "STANDBY")
        /// sends "SET POWER STANDBY\n" and then "GET POWER\n".
        /// </summary>
        private void SENDCOMMAND (SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , CrestronString VALUE__DOLLAR__ ) 
            { 
            __context__.SourceCodeLine = 143;
            MakeString ( TX__DOLLAR__ , "SET {0} {1}\n", CMD__DOLLAR__ , VALUE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 144;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 145;
            MakeString ( TX__DOLLAR__ , "GET {0}\n", CMD__DOLLAR__ ) ; 
            
            }
            
        private void LINEIPUTFB (SplusExecutionContext __context__, ushort I , ushort STATUS , ushort ZONE ) 
            { 
            __context__.SourceCodeLine = 150;
            if ( Functions.TestForTrue  ( ( ZONE == 1) )  ) 
                {
                __context__.SourceCodeLine = 152;
                INLINE1ONFB [ I]  . Value = (ushort) ( STATUS ) ; 
                __context__.SourceCodeLine = 153;
                // The OFF output always takes the logical inverse of STATUS, so exactly one of the
                // two feedbacks is high for a handled zone.
                INLINE1OFFFB [ I]  . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 155;
                if ( Functions.TestForTrue  ( ( ZONE == 2) )  ) 
                    {
                    __context__.SourceCodeLine = 157;
                    INLINE2ONFB [ I]  . Value = (ushort) ( STATUS ) ; 
                    __context__.SourceCodeLine = 158;
                    INLINE2OFFFB [ I]  . Value = (ushort) ( Functions.Not( STATUS ) ) ; 
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Turns a zone number into its wire spelling by adding 64 to get a capital letter. 1 gives
        /// "ZA" and 2 gives "ZB". The 2-character buffer fits exactly this form.
        /// </summary>
        private CrestronString STRINGZONE (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString RETSTR;
            RETSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
            
            __context__.SourceCodeLine = 165;
            // Example: I = 2 gives Chr(66), which is "B", so the result is "ZB". PROCESSZONE
            // reverses this by subtracting 64 from the second byte.
            RETSTR  .UpdateValue ( "Z" + Functions.Chr (  (int) ( ( I + 64 ) ) )  ) ; 
            __context__.SourceCodeLine = 166;
            return ( RETSTR ) ; 
            
            }
            
        /// <summary>
        /// Maps a per-zone input number 1-6 to its protocol name. The 6-character buffer is just
        /// large enough for "MICRO1" and "MICRO2".
        /// </summary>
        private CrestronString SETINPUTLINE (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString RETSTR;
            RETSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
            
            __context__.SourceCodeLine = 172;
            // Inputs 1-4 become LINE1-LINE4. Higher numbers are shifted down by 4, so 5 gives
            // "MICRO1" and 6 gives "MICRO2".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I <= 4 ))  ) ) 
                { 
                __context__.SourceCodeLine = 174;
                RETSTR  .UpdateValue ( "LINE" + Functions.ItoA (  (int) ( I ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 178;
                RETSTR  .UpdateValue ( "MICRO" + Functions.ItoA (  (int) ( (I - 4) ) )  ) ; 
                } 
            
            __context__.SourceCodeLine = 180;
            return ( RETSTR ) ; 
            
            }
            
        /// <summary>
        /// Writes a reported input level to the feedback array of the zone it belongs to. Zone 1
        /// uses LINVOL1FB, zone 2 uses LINVOL2FB, and any other zone is ignored.
        /// </summary>
        private void VOLINPUTFB (SplusExecutionContext __context__, ushort I , ushort LEVEL , ushort ZONE ) 
            { 
            __context__.SourceCodeLine = 185;
            switch ((int)ZONE)
            
                { 
                case 1 : 
                    __context__.SourceCodeLine = 187;
                    LINVOL1FB [ I]  . Value = (ushort) ( LEVEL ) ; 
                    break ; 
                case 2 : 
                    __context__.SourceCodeLine = 188;
                    LINVOL2FB [ I]  . Value = (ushort) ( LEVEL ) ; 
                    break ; 
                
                } 
            
            
            }
            
        /// <summary>
        /// Inverse of SETINPUTLINE for received text. It takes a token such as "LINE3 " (with the
        /// trailing space PARSING leaves) and returns 1-6, or 0 if the prefix is neither LINE nor
        /// MICRO.
        /// </summary>
        private ushort PROCESSINPUTFB (  SplusExecutionContext __context__, CrestronString VALUE__DOLLAR__ ) 
            { 
            CrestronString ZONENAME;
            ZONENAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 7, this );
            
            ushort RESULT = 0;
            ushort MAX = 0;
            
            
            __context__.SourceCodeLine = 197;
            // The length counts the trailing space, so removing MAX - 2 characters takes
            // everything except the final digit and space.
            MAX = (ushort) ( Functions.Length( VALUE__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 199;
            // Remove with a count takes that many leading characters out of VALUE$ itself. For
            // "MICRO2 " (length 7) it takes "MICRO" and leaves "2 " for Atoi.
            ZONENAME  .UpdateValue ( Functions.Remove ( (MAX - 2) , VALUE__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 201;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONENAME == "LINE"))  ) ) 
                { 
                __context__.SourceCodeLine = 203;
                // Atoi reads the digit left in VALUE$ after the prefix was removed. "LINE3 "
                // therefore yields 3.
                RESULT = (ushort) ( Functions.Atoi( VALUE__DOLLAR__ ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 205;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONENAME == "MICRO"))  ) ) 
                    { 
                    __context__.SourceCodeLine = 207;
                    // Microphone inputs come after the four line inputs, so "MICRO2 " yields 2 + 4
                    // = 6, matching SETINPUTLINE's numbering.
                    RESULT = (ushort) ( (Functions.Atoi( VALUE__DOLLAR__ ) + 4) ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 209;
            return (ushort)( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Turns a received zone token such as "ZB" into 1 or 2 for indexing feedback arrays.
        /// </summary>
        private ushort PROCESSZONE (  SplusExecutionContext __context__, CrestronString ZONESTRING__DOLLAR__ ) 
            { 
            ushort RESULT = 0;
            
            
            __context__.SourceCodeLine = 215;
            // Byte is 1-based, so position 2 is the letter after "Z". "ZA" gives 65 - 64 = 1.
            RESULT = (ushort) ( (Byte( ZONESTRING__DOLLAR__ , (int)( 2 ) ) - 64) ) ; 
            __context__.SourceCodeLine = 216;
            return (ushort)( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Cuts the next space-terminated token off the front of the COMMAND$ field and returns it
        /// with its trailing space. Each call advances through the line, so the order of calls
        /// decides which token lands where.
        /// </summary>
        private CrestronString PARSING (  SplusExecutionContext __context__ ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            
            __context__.SourceCodeLine = 222;
            // Find gives the 1-based position of the first space. Left of that length is the token
            // plus its space, and Remove deletes through that text. With "ON ZA\r\n", the result
            // is "ON " and "ZA\r\n" remains.
            RESULT  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ ,  (int) ( Functions.Find( " " , COMMAND__DOLLAR__ ) ) )  , COMMAND__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 223;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Splits one received line into tokens and updates the matching feedback outputs. The RX
        /// handler passes the COMMAND$ field itself, so this parameter and the field PARSING works
        /// on are the same object. For example, "DATA VOL LINE2 40 ZA\r\n" becomes FEEDBACK "VOL ",
        /// PARAMETER1 "LINE2 ", PARAMETER2 "40 " and PARAMETER3 "ZA".
        /// </summary>
        private void STRINGPARSING (  SplusExecutionContext __context__, CrestronString COMMAND__DOLLAR__ ) 
            { 
            CrestronString FEEDBACK;
            CrestronString PARAMETER1;
            CrestronString PARAMETER2;
            CrestronString PARAMETER3;
            CrestronString INPUTDATA;
            FEEDBACK  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            PARAMETER1  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            PARAMETER2  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            PARAMETER3  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            INPUTDATA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
            
            ushort RESULT = 0;
            ushort PARAMETER4 = 0;
            ushort ZONE = 0;
            ushort VALUE = 0;
            
            
            __context__.SourceCodeLine = 231;
            // Strips everything up to and including "DATA " from the line, so the next token
            // PARSING sees is the feedback keyword.
            INPUTDATA  .UpdateValue ( Functions.Remove ( "DATA " , COMMAND__DOLLAR__ )  ) ; 
            
            __context__.SourceCodeLine = 233;
            // Tokens keep their trailing space, which is why the keyword comparisons below end in
            // a space ("MUTE ", "VOL " and so on).
            FEEDBACK  .UpdateValue ( PARSING (  __context__ )  ) ; 
            __context__.SourceCodeLine = 234;
            PARAMETER1  .UpdateValue ( PARSING (  __context__ )  ) ; 
            __context__.SourceCodeLine = 235;
            // A third space-terminated token exists only in longer replies such as INPUT and VOL.
            // For shorter ones PARAMETER2 stays empty.
            if ( Functions.TestForTrue  ( ( Functions.Find( " " , COMMAND__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 237;
                PARAMETER2  .UpdateValue ( PARSING (  __context__ )  ) ; 
                } 
            
            __context__.SourceCodeLine = 239;
            // The final token is taken up to just before the CR of "\r\n", so PARAMETER3 has no
            // trailing space. It depends on the line containing "\r\n".
            PARAMETER3  .UpdateValue ( Functions.Remove ( Functions.Left( COMMAND__DOLLAR__ ,  (int) ( (Functions.Find( "\r\n" , COMMAND__DOLLAR__ ) - 1) ) )  , COMMAND__DOLLAR__ )  ) ; 
            
            __context__.SourceCodeLine = 242;
            // Mute reply: PARAMETER1 holds "ON " or "OFF " and PARAMETER3 holds the zone. Any
            // other state value leaves both mute outputs unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "MUTE "))  ) ) 
                { 
                __context__.SourceCodeLine = 244;
                ZONE = (ushort) ( PROCESSZONE( __context__ , PARAMETER3 ) ) ; 
                __context__.SourceCodeLine = 246;
                // Compared with a trailing space because PARAMETER1 came from PARSING.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER1 == "ON "))  ) ) 
                    { 
                    __context__.SourceCodeLine = 248;
                    MUTEONFB [ ZONE]  . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 249;
                    MUTEOFFFB [ ZONE]  . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 251;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER1 == "OFF "))  ) ) 
                        { 
                        __context__.SourceCodeLine = 253;
                        MUTEONFB [ ZONE]  . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 254;
                        MUTEOFFFB [ ZONE]  . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 258;
                // Power, autoload and panel-lock replies carry their state in PARAMETER3. Those
                // values have no trailing space, so they are compared as "ON", "OFF" or "STANDBY".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "POWER "))  ) ) 
                    { 
                    __context__.SourceCodeLine = 260;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "ON"))  ) ) 
                        { 
                        __context__.SourceCodeLine = 262;
                        POWERONFB.Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 263;
                        POWEROFFFB.Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 265;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "STANDBY"))  ) ) 
                            { 
                            __context__.SourceCodeLine = 267;
                            POWERONFB.Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 268;
                            POWEROFFFB.Value = (ushort) ( 1 ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 272;
                    // Master volume reply: PARAMETER1 holds the level and PARAMETER3 the zone. "40
                    // " with "ZB" puts 40 on VOLFB[2].
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "MASTER_VOL "))  ) ) 
                        { 
                        __context__.SourceCodeLine = 274;
                        ZONE = (ushort) ( PROCESSZONE( __context__ , PARAMETER3 ) ) ; 
                        __context__.SourceCodeLine = 275;
                        VALUE = (ushort) ( Functions.Atoi( PARAMETER1 ) ) ; 
                        __context__.SourceCodeLine = 276;
                        VOLFB [ ZONE]  . Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 279;
                        // Preset reply: the number is read from the final token and shown on
                        // PRESETFB.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "PRESET_NUMBER "))  ) ) 
                            { 
                            __context__.SourceCodeLine = 281;
                            VALUE = (ushort) ( Functions.Atoi( PARAMETER3 ) ) ; 
                            __context__.SourceCodeLine = 282;
                            PRESETFB.Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 285;
                            // Input state reply, such as "INPUT LINE3 ON ZA". PARAMETER4 starts at
                            // 0 and becomes 1 only for "ON ", so any other state word is treated
                            // as off.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "INPUT "))  ) ) 
                                { 
                                __context__.SourceCodeLine = 287;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER2 == "ON "))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 289;
                                    PARAMETER4 = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 291;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER2 == "OFF "))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 293;
                                        PARAMETER4 = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    } 
                                
                                __context__.SourceCodeLine = 296;
                                ZONE = (ushort) ( PROCESSZONE( __context__ , PARAMETER3 ) ) ; 
                                __context__.SourceCodeLine = 297;
                                // PROCESSINPUTFB removes the LINE/MICRO prefix from PARAMETER1
                                // itself, leaving only the digit in it.
                                RESULT = (ushort) ( PROCESSINPUTFB( __context__ , PARAMETER1 ) ) ; 
                                __context__.SourceCodeLine = 298;
                                // With "LINE3", "ON " and "ZA", this sets INLINE1ONFB[3] to 1 and
                                // INLINE1OFFFB[3] to 0.
                                LINEIPUTFB (  __context__ , (ushort)( RESULT ), (ushort)( PARAMETER4 ), (ushort)( ZONE )) ; 
                                __context__.SourceCodeLine = 299;
                                // Writes the decoded input number, state, zone and raw zone token
                                // to the program trace output.
                                Trace( "{0:d}" , (short)RESULT) ; 
                                __context__.SourceCodeLine = 300;
                                Trace( "{0:d}" , (short)PARAMETER4) ; 
                                __context__.SourceCodeLine = 301;
                                Trace( "{0:d}" , (short)ZONE) ; 
                                __context__.SourceCodeLine = 302;
                                Trace( "{0}" , PARAMETER3 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 305;
                                // Autoload-preset reply. Only "ON" and "OFF" change the feedback
                                // pair.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "AUTOLOAD_PRESET1 "))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 307;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "ON"))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 309;
                                        AUTOLOADPRST1ONFB.Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 310;
                                        AUTOLOADPRST1OFFFB.Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 312;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "OFF"))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 314;
                                            AUTOLOADPRST1ONFB.Value = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 315;
                                            AUTOLOADPRST1OFFFB.Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 319;
                                    // Panel-lock reply. Only "ON" and "OFF" change the feedback
                                    // pair.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "PANEL_LOCKED "))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 321;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "ON"))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 323;
                                            LOCKPANELONFB.Value = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 324;
                                            LOCKPANELOFFFB.Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 326;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PARAMETER3 == "OFF"))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 328;
                                                LOCKPANELONFB.Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 329;
                                                LOCKPANELOFFFB.Value = (ushort) ( 1 ) ; 
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 333;
                                        // Input level reply: PARAMETER1 names the input,
                                        // PARAMETER2 holds the level and PARAMETER3 the zone.
                                        // "MICRO1 ", "30 " and "ZB" put 30 on LINVOL2FB[5].
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FEEDBACK == "VOL "))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 335;
                                            ZONE = (ushort) ( PROCESSZONE( __context__ , PARAMETER3 ) ) ; 
                                            __context__.SourceCodeLine = 336;
                                            RESULT = (ushort) ( PROCESSINPUTFB( __context__ , PARAMETER1 ) ) ; 
                                            __context__.SourceCodeLine = 337;
                                            VALUE = (ushort) ( Functions.Atoi( PARAMETER2 ) ) ; 
                                            __context__.SourceCodeLine = 338;
                                            VOLINPUTFB (  __context__ , (ushort)( RESULT ), (ushort)( VALUE ), (ushort)( ZONE )) ; 
                                            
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
        /// POWERON push: sends "SET POWER ON\n", then queries power so POWERONFB and POWEROFFFB
        /// follow the device's reply.
        /// </summary>
        object POWERON_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // Each event handler follows the same shape: set up an execution context for the
            // event, route any exception to ObjectCatchHandler, and always run
            // ObjectFinallyHandler on the event arguments.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 348;
            SENDCOMMAND (  __context__ , ( CrestronString ) "POWER", ( CrestronString ) "ON") ; 
            
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// POWEROFF push: puts the device in standby with "SET POWER STANDBY\n" and queries power
    /// afterwards.
    /// </summary>
    object POWEROFF_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 353;
        SENDCOMMAND (  __context__ , ( CrestronString ) "POWER", ( CrestronString ) "STANDBY") ; 
        
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// SETPRESET push: loads the preset selected on PRESET, then PRESETFUNC asks which preset is
/// active.
/// </summary>
object SETPRESET_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 358;
    // Only presets 1 to 5 are sent. A push with PRESET at 0 or above 5 does nothing.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue <= 5 )) )))  ) 
        { 
        __context__.SourceCodeLine = 360;
        // PRESET 3 produces "SET LOAD_PRESET 3\n".
        MakeString ( TX__DOLLAR__ , "SET LOAD_PRESET {0:d}\n", (short)PRESET  .UshortValue) ; 
        __context__.SourceCodeLine = 361;
        PRESETFUNC (  __context__  ) ; 
        }
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// SAVEPRESET push: stores the current settings into preset 1-5, for example "SET SAVE_PRESET 2\n",
/// then queries the preset number. Out-of-range values send nothing.
/// </summary>
object SAVEPRESET_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 367;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( PRESET  .UshortValue <= 5 )) )))  ) 
        { 
        __context__.SourceCodeLine = 369;
        MakeString ( TX__DOLLAR__ , "SET SAVE_PRESET {0:d}\n", (short)PRESET  .UshortValue) ; 
        __context__.SourceCodeLine = 370;
        PRESETFUNC (  __context__  ) ; 
        }
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Master volume change on VOL[1] or VOL[2]: sends the new level to zone ZA or ZB.
/// </summary>
object VOL_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString STR;
        STR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        ushort INDEX = 0;
        ushort VALUE = 0;
        
        
        __context__.SourceCodeLine = 378;
        // Gives the 1-based element of VOL that changed, which doubles as the zone number.
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 379;
        VALUE = (ushort) ( VOL[ INDEX ] .UshortValue ) ; 
        __context__.SourceCodeLine = 380;
        // Levels above 64 are dropped without sending. The lower bound is always true for an
        // unsigned value.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( VALUE >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( VALUE <= 64 )) ))
            )  ) 
            { 
            __context__.SourceCodeLine = 382;
            // Element 1 becomes "ZA" and element 2 becomes "ZB".
            STR  .UpdateValue ( STRINGZONE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
            __context__.SourceCodeLine = 383;
            SETVOLUME (  __context__ , (ushort)( VALUE ), STR ) ; 
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// INCVOL push for a zone: asks the device to raise master volume by STEPINCREMENT. With a step of
/// 5 and element 1, it sends "SET MASTER_VOL_INC 5 ZA\n".
/// </summary>
object INCVOL_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString STR;
        STR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 391;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 392;
        STR  .UpdateValue ( STRINGZONE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 393;
        // The guard uses the last reported level on VOLFB, not the requested one, so once feedback
        // shows 64 further pushes send nothing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLFB[ INDEX ] .Value < 64 ))  ) ) 
            {
            __context__.SourceCodeLine = 395;
            // Unlike the SET helpers, no GET follows, so VOLFB changes only when a MASTER_VOL
            // reply arrives.
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL_INC {0:d} {1}\n", (short)STEPINCREMENT  .Value, STR ) ; 
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// DECVOL push: sends "SET MASTER_VOL_DEC &lt;step&gt; &lt;zone&gt;\n" only while the zone's
/// reported level is above 0. No query follows.
/// </summary>
object DECVOL_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString STR;
        STR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 403;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 404;
        STR  .UpdateValue ( STRINGZONE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 405;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLFB[ INDEX ] .Value > 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 407;
            MakeString ( TX__DOLLAR__ , "SET MASTER_VOL_DEC {0:d} {1}\n", (short)STEPINCREMENT  .Value, STR ) ; 
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Level change for one of zone A's six inputs. Element n is turned into LINEn or MICRO(n-4) and
/// sent with zone ZA.
/// </summary>
object LINVOL1_OnChange_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort VALUE = 0;
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 415;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 416;
        VALUE = (ushort) ( LINVOL1[ INDEX ] .UshortValue ) ; 
        __context__.SourceCodeLine = 417;
        // Only levels 0-64 are sent; higher values are ignored.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( VALUE >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( VALUE <= 64 )) ))
            )  ) 
            { 
            __context__.SourceCodeLine = 419;
            // Element 5 with level 30 gives "MICRO1", so the lines sent are "SET VOL MICRO1 30
            // ZA\n" and "GET VOL MICRO1 ZA\n".
            INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
            __context__.SourceCodeLine = 420;
            SETVOLLINE (  __context__ , INPUT , (ushort)( VALUE ), (CrestronString)( "ZA" ) ) ; 
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Same as LINVOL1_OnChange_7 but for zone B: element 2 with level 12 sends "SET VOL LINE2 12 ZB\n"
/// and then the matching GET.
/// </summary>
object LINVOL2_OnChange_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort VALUE = 0;
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 428;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 429;
        VALUE = (ushort) ( LINVOL2[ INDEX ] .UshortValue ) ; 
        __context__.SourceCodeLine = 430;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( VALUE >= 0 )) && Functions.TestForTrue( Functions.BoolToInt( VALUE <= 64 )) ))
            )  ) 
            { 
            __context__.SourceCodeLine = 432;
            INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
            __context__.SourceCodeLine = 433;
            SETVOLLINE (  __context__ , INPUT , (ushort)( VALUE ), (CrestronString)( "ZB" ) ) ; 
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns one of zone A's inputs on. Element 4 sends "SET INPUT LINE4 ON ZA\n", then queries it,
/// which updates INLINE1ONFB[4] and INLINE1OFFFB[4].
/// </summary>
object INLINE1ON_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 441;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 442;
        INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 443;
        SETINPUT (  __context__ , INPUT , (CrestronString)( "ON" ), (CrestronString)( "ZA" ) ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns one of zone A's inputs off. Element 6 maps to "MICRO2", so it sends "SET INPUT MICRO2 OFF
/// ZA\n" and then the GET.
/// </summary>
object INLINE1OFF_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 450;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 451;
        INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 452;
        SETINPUT (  __context__ , INPUT , (CrestronString)( "OFF" ), (CrestronString)( "ZA" ) ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns one of zone B's inputs on, for example "SET INPUT LINE1 ON ZB\n" for element 1, then
/// queries it so INLINE2ONFB follows.
/// </summary>
object INLINE2ON_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 459;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 460;
        INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 461;
        SETINPUT (  __context__ , INPUT , (CrestronString)( "ON" ), (CrestronString)( "ZB" ) ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns one of zone B's inputs off. The reply to the following GET updates INLINE2OFFFB and
/// INLINE2ONFB.
/// </summary>
object INLINE2OFF_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 468;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 469;
        INPUT  .UpdateValue ( SETINPUTLINE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 470;
        SETINPUT (  __context__ , INPUT , (CrestronString)( "OFF" ), (CrestronString)( "ZB" ) ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Mutes the zone whose MUTEON element was pushed. Element 2 sends "SET MUTE ON ZB\n" and then "GET
/// MUTE ZB\n".
/// </summary>
object MUTEON_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        // Two characters are enough, since STRINGZONE always returns "Z" plus one letter.
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 477;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 478;
        INPUT  .UpdateValue ( STRINGZONE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 479;
        MUTE (  __context__ , (CrestronString)( "ON" ), INPUT ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Unmutes the pushed zone with "SET MUTE OFF &lt;zone&gt;\n" and queries mute state afterwards.
/// </summary>
object MUTEOFF_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        CrestronString INPUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        ushort INDEX = 0;
        
        
        __context__.SourceCodeLine = 486;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 487;
        INPUT  .UpdateValue ( STRINGZONE (  __context__ , (ushort)( INDEX ) ) + ""  ) ; 
        __context__.SourceCodeLine = 488;
        MUTE (  __context__ , (CrestronString)( "OFF" ), INPUT ) ; 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Locks the front panel ("SET PANEL_LOCKED ON\n") and queries the lock state so LOCKPANELONFB and
/// LOCKPANELOFFFB follow the reply.
/// </summary>
object LOCKPANELON_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 493;
    SENDCOMMAND (  __context__ , ( CrestronString ) "PANEL_LOCKED", ( CrestronString ) "ON") ; 
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Unlocks the front panel and queries the lock state.
/// </summary>
object LOCKPANELOFF_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 498;
    SENDCOMMAND (  __context__ , ( CrestronString ) "PANEL_LOCKED", ( CrestronString ) "OFF") ; 
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns autoload of preset 1 on with "SET AUTOLOAD_PRESET1 ON\n", followed by the matching GET.
/// </summary>
object AUTOLOADPRST1ON_OnPush_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 503;
    SENDCOMMAND (  __context__ , ( CrestronString ) "AUTOLOAD_PRESET1", ( CrestronString ) "ON") ; 
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Turns autoload of preset 1 off and queries the setting.
/// </summary>
object AUTOLOADPRST1OFF_OnPush_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 508;
    SENDCOMMAND (  __context__ , ( CrestronString ) "AUTOLOAD_PRESET1", ( CrestronString ) "OFF") ; 
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Asks for all state at once with "GET ALL\n". The replies are handled line by line by the RX
/// handler like any other feedback.
/// </summary>
object GETALL_OnPush_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 513;
    MakeString ( TX__DOLLAR__ , "GET ALL\n") ; 
    
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Receive loop. Each line-feed-terminated chunk in RX$ is copied into COMMAND$ and parsed, and the
/// loop then waits for the next chunk.
/// </summary>
object RX__DOLLAR___OnChange_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; try { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
        
        __context__.SourceCodeLine = 531;
        // The condition is the constant 1, so the loop never ends on its own; each pass blocks in
        // Gather until more text arrives.
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 533;
            try 
                { 
                __context__.SourceCodeLine = 535;
                // Gather waits until a line feed is in the buffer and returns the text up to and
                // including it. Partial lines stay buffered until their line feed comes in.
                COMMAND__DOLLAR__  .UpdateValue ( Functions.Gather ( "\x0A" , RX__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 536;
                // Parsing must use COMMAND$ itself, because PARSING reads the field rather than
                // the argument.
                STRINGPARSING (  __context__ , COMMAND__DOLLAR__ ) ; 
                }
                
            
            
            catch ( System.Exception __splus_exception_variable____error__)
            
                { 
                // A line that makes parsing throw is dropped with a trace message, and the loop
                // goes on to the next line instead of ending the handler.
                SimplPlusException __splus_exception_variable__ = new SimplPlusException( __splus_exception_variable____error__, this ) ;
                __context__.SourceCodeLine = 540;
                Trace( "Error Processing Data Change Rx$\x0D\x0A") ; 
                }
                
            
            
            __context__.SourceCodeLine = 531;
            } 
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Startup only waits for initialization to complete. No query is sent, so feedback stays at its
/// initial values until a GET is triggered.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
        try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
            __context__.SourceCodeLine = 554;
            WaitForInitializationComplete ( ) ; 
            
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
}

 /// <summary>
 /// Creates and registers every signal, then attaches the handlers. Signals must exist before
 /// handlers are added to them, so this order has to be kept.
 /// </summary>
 public override void LogosSplusInitialize()
 {
     SocketInfo __socketinfo__ = new SocketInfo( 1, this );
     InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
     _SplusNVRAM = new SplusNVRAM( this );
     
    // Capacity 50 bounds how much of one received line COMMAND$ can hold for parsing.
    COMMAND__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
    
    POWERON = new Crestron.Logos.SplusObjects.DigitalInput( POWERON__DigitalInput__, this );
    m_DigitalInputList.Add( POWERON__DigitalInput__, POWERON );
    
    POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( POWEROFF__DigitalInput__, this );
    m_DigitalInputList.Add( POWEROFF__DigitalInput__, POWEROFF );
    
    SETPRESET = new Crestron.Logos.SplusObjects.DigitalInput( SETPRESET__DigitalInput__, this );
    m_DigitalInputList.Add( SETPRESET__DigitalInput__, SETPRESET );
    
    SAVEPRESET = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPRESET__DigitalInput__, this );
    m_DigitalInputList.Add( SAVEPRESET__DigitalInput__, SAVEPRESET );
    
    GETALL = new Crestron.Logos.SplusObjects.DigitalInput( GETALL__DigitalInput__, this );
    m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
    
    LOCKPANELON = new Crestron.Logos.SplusObjects.DigitalInput( LOCKPANELON__DigitalInput__, this );
    m_DigitalInputList.Add( LOCKPANELON__DigitalInput__, LOCKPANELON );
    
    LOCKPANELOFF = new Crestron.Logos.SplusObjects.DigitalInput( LOCKPANELOFF__DigitalInput__, this );
    m_DigitalInputList.Add( LOCKPANELOFF__DigitalInput__, LOCKPANELOFF );
    
    AUTOLOADPRST1ON = new Crestron.Logos.SplusObjects.DigitalInput( AUTOLOADPRST1ON__DigitalInput__, this );
    m_DigitalInputList.Add( AUTOLOADPRST1ON__DigitalInput__, AUTOLOADPRST1ON );
    
    AUTOLOADPRST1OFF = new Crestron.Logos.SplusObjects.DigitalInput( AUTOLOADPRST1OFF__DigitalInput__, this );
    m_DigitalInputList.Add( AUTOLOADPRST1OFF__DigitalInput__, AUTOLOADPRST1OFF );
    
    // InOutArray elements are 1-based. Loop counter i = 0..n-1 fills elements i+1, and each
    // element's signal index is the array base plus i, for example MUTEON 9 and 10.
    MUTEON = new InOutArray<DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        // Input array elements also receive the array's base index as an extra argument. The
        // output arrays below do not.
        MUTEON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__ + i, MUTEON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEON__DigitalInput__ + i, MUTEON[i+1] );
    }
    
    MUTEOFF = new InOutArray<DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__ + i, MUTEOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOFF__DigitalInput__ + i, MUTEOFF[i+1] );
    }
    
    INCVOL = new InOutArray<DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        INCVOL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INCVOL__DigitalInput__ + i, INCVOL__DigitalInput__, this );
        m_DigitalInputList.Add( INCVOL__DigitalInput__ + i, INCVOL[i+1] );
    }
    
    DECVOL = new InOutArray<DigitalInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        DECVOL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( DECVOL__DigitalInput__ + i, DECVOL__DigitalInput__, this );
        m_DigitalInputList.Add( DECVOL__DigitalInput__ + i, DECVOL[i+1] );
    }
    
    INLINE1ON = new InOutArray<DigitalInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE1ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INLINE1ON__DigitalInput__ + i, INLINE1ON__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE1ON__DigitalInput__ + i, INLINE1ON[i+1] );
    }
    
    INLINE1OFF = new InOutArray<DigitalInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE1OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INLINE1OFF__DigitalInput__ + i, INLINE1OFF__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE1OFF__DigitalInput__ + i, INLINE1OFF[i+1] );
    }
    
    INLINE2ON = new InOutArray<DigitalInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE2ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INLINE2ON__DigitalInput__ + i, INLINE2ON__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE2ON__DigitalInput__ + i, INLINE2ON[i+1] );
    }
    
    INLINE2OFF = new InOutArray<DigitalInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE2OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INLINE2OFF__DigitalInput__ + i, INLINE2OFF__DigitalInput__, this );
        m_DigitalInputList.Add( INLINE2OFF__DigitalInput__ + i, INLINE2OFF[i+1] );
    }
    
    POWERONFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERONFB__DigitalOutput__, POWERONFB );
    
    POWEROFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWEROFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWEROFFFB__DigitalOutput__, POWEROFFFB );
    
    LOCKPANELONFB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCKPANELONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCKPANELONFB__DigitalOutput__, LOCKPANELONFB );
    
    LOCKPANELOFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCKPANELOFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCKPANELOFFFB__DigitalOutput__, LOCKPANELOFFFB );
    
    AUTOLOADPRST1ONFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1ONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUTOLOADPRST1ONFB__DigitalOutput__, AUTOLOADPRST1ONFB );
    
    AUTOLOADPRST1OFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOLOADPRST1OFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUTOLOADPRST1OFFFB__DigitalOutput__, AUTOLOADPRST1OFFFB );
    
    MUTEONFB = new InOutArray<DigitalOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        // MUTEONFB[1] is output 6 and MUTEONFB[2] is output 7, matching zones ZA and ZB.
        MUTEONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEONFB__DigitalOutput__ + i, MUTEONFB[i+1] );
    }
    
    MUTEOFFFB = new InOutArray<DigitalOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        MUTEOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MUTEOFFFB__DigitalOutput__ + i, MUTEOFFFB[i+1] );
    }
    
    INLINE1ONFB = new InOutArray<DigitalOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE1ONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE1ONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( INLINE1ONFB__DigitalOutput__ + i, INLINE1ONFB[i+1] );
    }
    
    INLINE1OFFFB = new InOutArray<DigitalOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE1OFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE1OFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( INLINE1OFFFB__DigitalOutput__ + i, INLINE1OFFFB[i+1] );
    }
    
    INLINE2ONFB = new InOutArray<DigitalOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE2ONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE2ONFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( INLINE2ONFB__DigitalOutput__ + i, INLINE2ONFB[i+1] );
    }
    
    INLINE2OFFFB = new InOutArray<DigitalOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        INLINE2OFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INLINE2OFFFB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( INLINE2OFFFB__DigitalOutput__ + i, INLINE2OFFFB[i+1] );
    }
    
    PRESET = new Crestron.Logos.SplusObjects.AnalogInput( PRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET__AnalogSerialInput__, PRESET );
    
    VOL = new InOutArray<AnalogInput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VOL__AnalogSerialInput__ + i, VOL__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOL__AnalogSerialInput__ + i, VOL[i+1] );
    }
    
    LINVOL1 = new InOutArray<AnalogInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        LINVOL1[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LINVOL1__AnalogSerialInput__ + i, LINVOL1__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LINVOL1__AnalogSerialInput__ + i, LINVOL1[i+1] );
    }
    
    LINVOL2 = new InOutArray<AnalogInput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        LINVOL2[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LINVOL2__AnalogSerialInput__ + i, LINVOL2__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LINVOL2__AnalogSerialInput__ + i, LINVOL2[i+1] );
    }
    
    PRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRESETFB__AnalogSerialOutput__, PRESETFB );
    
    VOLFB = new InOutArray<AnalogOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        VOLFB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VOLFB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VOLFB__AnalogSerialOutput__ + i, VOLFB[i+1] );
    }
    
    LINVOL1FB = new InOutArray<AnalogOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        LINVOL1FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LINVOL1FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LINVOL1FB__AnalogSerialOutput__ + i, LINVOL1FB[i+1] );
    }
    
    LINVOL2FB = new InOutArray<AnalogOutput>( 6, this );
    for( uint i = 0; i < 6; i++ )
    {
        LINVOL2FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LINVOL2FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LINVOL2FB__AnalogSerialOutput__ + i, LINVOL2FB[i+1] );
    }
    
    TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // RX$ can hold up to 2000 characters of unread text between Gather calls.
    RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 2000, this );
    m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
    
    // STEPINCREMENT is registered as parameter 10, the slot given by its constant.
    STEPINCREMENT = new Crestron.Logos.SplusObjects.UShortParameter( STEPINCREMENT__Parameter__, this );
    m_ParameterList.Add( STEPINCREMENT__Parameter__, STEPINCREMENT );
    
    
    // Single inputs get handlers created with false as the second argument, while array handlers
    // below use true.
    POWERON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWERON_OnPush_0, false ) );
    POWEROFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWEROFF_OnPush_1, false ) );
    SETPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETPRESET_OnPush_2, false ) );
    SAVEPRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEPRESET_OnPush_3, false ) );
    // One handler serves all elements of each array. It finds the element that fired with
    // GetLastModifiedArrayIndex.
    for( uint i = 0; i < 2; i++ )
        VOL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VOL_OnChange_4, true ) );
        
    for( uint i = 0; i < 2; i++ )
        INCVOL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INCVOL_OnPush_5, true ) );
        
    for( uint i = 0; i < 2; i++ )
        DECVOL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( DECVOL_OnPush_6, true ) );
        
    for( uint i = 0; i < 6; i++ )
        LINVOL1[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LINVOL1_OnChange_7, true ) );
        
    for( uint i = 0; i < 6; i++ )
        LINVOL2[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LINVOL2_OnChange_8, true ) );
        
    for( uint i = 0; i < 6; i++ )
        INLINE1ON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE1ON_OnPush_9, true ) );
        
    for( uint i = 0; i < 6; i++ )
        INLINE1OFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE1OFF_OnPush_10, true ) );
        
    for( uint i = 0; i < 6; i++ )
        INLINE2ON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE2ON_OnPush_11, true ) );
        
    for( uint i = 0; i < 6; i++ )
        INLINE2OFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INLINE2OFF_OnPush_12, true ) );
        
    for( uint i = 0; i < 2; i++ )
        MUTEON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_13, true ) );
        
    for( uint i = 0; i < 2; i++ )
        MUTEOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_14, true ) );
        
    LOCKPANELON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOCKPANELON_OnPush_15, false ) );
    LOCKPANELOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOCKPANELOFF_OnPush_16, false ) );
    AUTOLOADPRST1ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1ON_OnPush_17, false ) );
    AUTOLOADPRST1OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTOLOADPRST1OFF_OnPush_18, false ) );
    GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_19, false ) );
    // A single change handler on RX$ runs the receive loop that keeps gathering lines.
    RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_20, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the NVRAM structure to the base class after its attribute list is filled.
    NVRAM = _SplusNVRAM;
    
 }
 
 public override void LogosSimplSharpInitialize()
 {
     
     
 }
 
 /// <summary>
 /// Returns 1 for a null reference and 0 otherwise.
 /// </summary>
 public int IsNull (Object obj)
 { return (obj == null) ? 1 : 0; }
 
 /// <summary>
 /// NVRAM structure with no members, so nothing is held in it.
 /// </summary>
 [SplusStructAttribute(-1, true, false)]
 public class SplusNVRAM : SplusStructureBase
 {

     public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
     
     
 }
 
}

}
