/*
 * Drives one output of a zone matrix through a shared TelneDor.ModuleBase: a push on one of ten
 * source inputs, or a value on INPUT, becomes a SET command, and DATA events coming back from the
 * module drive ten one-hot feedback outputs plus INPUT_FB. The OUTPUT parameter decides the
 * addressing everywhere: 1 to 10 use "ZONERIN" with the number as given, 11 to 14 use "GROUPIN"
 * with OUTPUT minus 10. LogosSplusInitialize builds the signals and attaches the handlers, and
 * LogosSimplSharpInitialize creates MODULE. FunctionMain then waits for initialization and calls
 * INIT, which registers, attaches the receive handler and subscribes. _LASTSOURCE and the error
 * string are the state kept between events.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_ECLER_TP_NET_ZONER_V1_0
{
    public class UserModuleClass_ECLER_TP_NET_ZONER_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program; in the
        /// shown code it guards only the attachment of the receive handler in INIT.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Indexes into the digital input list, 0 to 10; the analog, output and parameter constants
        /// below index their own lists, so the same numbers repeat across kinds without clashing.
        /// </summary>
        const uint SOURCE_IN1__DigitalInput__ = 0;
        const uint SOURCE_IN2__DigitalInput__ = 1;
        const uint SOURCE_IN3__DigitalInput__ = 2;
        const uint SOURCE_IN4__DigitalInput__ = 3;
        const uint AMP_OUT1__DigitalInput__ = 4;
        const uint AMP_OUT2__DigitalInput__ = 5;
        const uint AMP_OUT3__DigitalInput__ = 6;
        const uint AMP_OUT4__DigitalInput__ = 7;
        const uint AUX_OUT1__DigitalInput__ = 8;
        const uint AUX_OUT2__DigitalInput__ = 9;
        const uint GET_ZONERINPUT__DigitalInput__ = 10;
        /// <summary>
        /// Only analog input; INPUT_OnChange passes its value straight to SETSOURCE, so 1 to 10
        /// pick a source and anything else writes a range error.
        /// </summary>
        const uint INPUT__AnalogSerialInput__ = 0;
        /// <summary>
        /// INITIALIZED_FB takes slot 0, which shifts every source feedback one place above its
        /// matching input (SOURCE_IN1 is input 0 but feedback 1).
        /// </summary>
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint SOURCE_IN1_FB__DigitalOutput__ = 1;
        const uint SOURCE_IN2_FB__DigitalOutput__ = 2;
        const uint SOURCE_IN3_FB__DigitalOutput__ = 3;
        const uint SOURCE_IN4_FB__DigitalOutput__ = 4;
        const uint AMP_OUT1_FB__DigitalOutput__ = 5;
        const uint AMP_OUT2_FB__DigitalOutput__ = 6;
        const uint AMP_OUT3_FB__DigitalOutput__ = 7;
        const uint AMP_OUT4_FB__DigitalOutput__ = 8;
        const uint AUX_OUT1_FB__DigitalOutput__ = 9;
        const uint AUX_OUT2_FB__DigitalOutput__ = 10;
        /// <summary>
        /// INPUT_FB reports the source index last confirmed by the module, not the last one
        /// requested.
        /// </summary>
        const uint INPUT_FB__AnalogSerialOutput__ = 0;
        const uint ERROR__DOLLAR____AnalogSerialOutput__ = 1;
        /// <summary>
        /// Parameter indexes start at 10 here; they live in m_ParameterList, separate from the
        /// signal lists that also use 10 and 11.
        /// </summary>
        const uint CORENAME__Parameter__ = 10;
        const uint OUTPUT__Parameter__ = 11;
        
        DigitalInput SOURCE_IN1;
        DigitalInput SOURCE_IN2;
        DigitalInput SOURCE_IN3;
        DigitalInput SOURCE_IN4;
        DigitalInput AMP_OUT1;
        DigitalInput AMP_OUT2;
        DigitalInput AMP_OUT3;
        DigitalInput AMP_OUT4;
        DigitalInput AUX_OUT1;
        DigitalInput AUX_OUT2;
        DigitalInput GET_ZONERINPUT;
        AnalogInput INPUT;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput SOURCE_IN1_FB;
        DigitalOutput SOURCE_IN2_FB;
        DigitalOutput SOURCE_IN3_FB;
        DigitalOutput SOURCE_IN4_FB;
        DigitalOutput AMP_OUT1_FB;
        DigitalOutput AMP_OUT2_FB;
        DigitalOutput AMP_OUT3_FB;
        DigitalOutput AMP_OUT4_FB;
        DigitalOutput AUX_OUT1_FB;
        DigitalOutput AUX_OUT2_FB;
        AnalogOutput INPUT_FB;
        StringOutput ERROR__DOLLAR__;
        StringParameter CORENAME;
        UShortParameter OUTPUT;
        /// <summary>
        /// One protocol object per instance, created in LogosSimplSharpInitialize; INIT, SETSOURCE
        /// and the GET handlers all call through it, so it must exist before FunctionMain reaches
        /// INIT.
        /// </summary>
        TelneDor.ModuleBase MODULE;
        /// <summary>
        /// Source index (1 to 10, or whatever a reply decoded to) last shown on the feedback
        /// outputs; 0 until the first DATA reply is applied, so any nonzero first reply updates the
        /// outputs.
        /// </summary>
        ushort _LASTSOURCE;
        /// <summary>
        /// Name this instance registers under: the symbol reference name if it has one, else a
        /// fixed name built from OUTPUT by GENERATENAMEMODULE.
        /// </summary>
        CrestronString NAMEMODULE;
        /// <summary>
        /// Holds the last error text so CLEARERROR can test for it without reading back the string
        /// output it mirrors.
        /// </summary>
        CrestronString _ERROR__DOLLAR__;

        /// <summary>
        /// Wraps CEvent so callers get 1 or 0 in place of bool, matching the integer-style truth
        /// tests used throughout this class.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() { }

            public void Close() { base.Close(); }

            public int Reset() { return base.Reset() ? 1 : 0; }

            public int Set() { return base.Set() ? 1 : 0; }

            public int Wait(int timeOutInMs) { return base.Wait(timeOutInMs) ? 1 : 0; }
        }

        /// <summary>
        /// Same 1 or 0 conversion for CMutex; ReleaseMutex and Close pass straight through.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() { }

            public void Close() { base.Close(); }

            public void ReleaseMutex() { base.ReleaseMutex(); }

            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }

        /// <summary>
        /// Holds no fields, so nothing of this module persists in nonvolatile memory; it is only
        /// handed to the base class as NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) { }

        }

        SplusNVRAM _SplusNVRAM = null;

        public UserModuleClass_ECLER_TP_NET_ZONER_V1_0(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) { }


        /// <summary>
        /// Called on every DATA event, so the guard keeps an already empty error output from being
        /// rewritten with "" for each reply; both the held copy and the output are cleared
        /// together.
        /// </summary>
        private void CLEARERROR( SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 236;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _ERROR__DOLLAR__ != ""))  ) ) 
                { 
                __context__.SourceCodeLine = 238;
                _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 239;
                ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Sets the held copy first and then copies it to the output, so ERROR$ and
        /// _ERROR__DOLLAR__ always end with the same text, which CLEARERROR relies on.
        /// </summary>
        private void UPDATEERROR( SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 246;
            _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
            __context__.SourceCodeLine = 247;
            ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Only used when the instance has no symbol reference name. OUTPUT 1 to 14 map to fixed
        /// names, for example 5 gives "Zoner Aux Out1" and 12 gives "Zoner Local Group2"; any other
        /// value leaves NAMEMODULE empty, and that empty name is what RegisterModule then receives.
        /// </summary>
        private void GENERATENAMEMODULE( SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 253;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 253;
                NAMEMODULE  .UpdateValue ( "Zoner Amp Out1"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 254;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 2))  ) ) 
                    { 
                    __context__.SourceCodeLine = 254;
                    NAMEMODULE  .UpdateValue ( "Zoner Amp Out2"  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 255;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 3))  ) ) 
                        { 
                        __context__.SourceCodeLine = 255;
                        NAMEMODULE  .UpdateValue ( "Zoner Amp Out3"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 256;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 4))  ) ) 
                            { 
                            __context__.SourceCodeLine = 256;
                            NAMEMODULE  .UpdateValue ( "Zoner Amp Out4"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 257;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 5))  ) ) 
                                { 
                                __context__.SourceCodeLine = 257;
                                NAMEMODULE  .UpdateValue ( "Zoner Aux Out1"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 258;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 6))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 258;
                                    NAMEMODULE  .UpdateValue ( "Zoner Aux Out2"  ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 259;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 7))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 259;
                                        NAMEMODULE  .UpdateValue ( "Zoner Dig Out1"  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 260;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 8))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 260;
                                            NAMEMODULE  .UpdateValue ( "Zoner Dig Out2"  ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 261;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 9))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 261;
                                                NAMEMODULE  .UpdateValue ( "Zoner Dig Out3"  ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 262;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 10))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 262;
                                                    NAMEMODULE  .UpdateValue ( "Zoner Dig Out4"  ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 263;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 11))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 263;
                                                        NAMEMODULE  .UpdateValue ( "Zoner Local Group1"  ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 264;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 12))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 264;
                                                            NAMEMODULE  .UpdateValue ( "Zoner Local Group2"  ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 265;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 13))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 265;
                                                                NAMEMODULE  .UpdateValue ( "Zoner Local Group3"  ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 266;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value == 14))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 266;
                                                                    NAMEMODULE  .UpdateValue ( "Zoner Local Group4"  ) ; 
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
                
                }
            
            
            }
            
        /// <summary>
        /// Output address text for commands and the subscription. Below 11 the number is sent as
        /// is, for example 7 gives "7"; from 11 up, 10 is removed, so 13 gives "3". A 6-character
        /// buffer holds any value a ushort can yield here.
        /// </summary>
        private CrestronString GETOUTPUTVALUE( SplusExecutionContext __context__ ) 
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, this );
            
            __context__.SourceCodeLine = 276;
            // Same split at 11 as SETSOURCE, INIT and the GET handlers use, so the address and the
            // command keyword always agree for a given OUTPUT.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
                { 
                __context__.SourceCodeLine = 277;
                RETVALUE  .UpdateValue ( Functions.ItoA (  (int) ( OUTPUT  .Value ) )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 279;
                RETVALUE  .UpdateValue ( Functions.ItoA (  (int) ( OUTPUT  .Value - 10 ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 280;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Turns a source index 1 to 10 into the device's input text. For zone outputs, 1 to 4 give
        /// "S1" to "S4", 5 to 8 give "O1" to "O4" (SOURCE 6 gives "O2"), and 9 and 10 give "A1" and
        /// "A2". For group outputs only 1 to 4 get their digit and every other index gives "0".
        /// </summary>
        private CrestronString GETINPUTVALUE( SplusExecutionContext __context__, ushort SOURCE ) 
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, this );
            
            __context__.SourceCodeLine = 292;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
                { 
                __context__.SourceCodeLine = 294;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE < 5 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 295;
                    RETVALUE  .UpdateValue ( "S" + Functions.ItoA (  (int) ( SOURCE ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 297;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE < 9 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 298;
                        RETVALUE  .UpdateValue ( "O" + Functions.ItoA (  (int) ( SOURCE - 4 ) )  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 300;
                        // Index 11 or above leaves RETVALUE empty; SETSOURCE rejects those before
                        // calling, so from there this branch is never reached with such a value.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE < 11 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 301;
                            RETVALUE  .UpdateValue ( "A" + Functions.ItoA (  (int) ( SOURCE - 8 ) )  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 305;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE < 5 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 306;
                    RETVALUE  .UpdateValue ( Functions.ItoA (  (int) ( SOURCE ) )  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 308;
                    RETVALUE  .UpdateValue ( "0"  ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 310;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Reverses GETINPUTVALUE on the reply's source text by its first character: "S" keeps the
        /// number, "O" adds 4 and "A" adds 8, so "A2" becomes 10 when Atoi reads the 2. Text with
        /// no such letter, as group replies carry, is read as a plain number; a result of 0 tells
        /// the caller to ignore the reply.
        /// </summary>
        private ushort GETSELECTEDSOURCE( SplusExecutionContext __context__, CrestronString RESPONSE ) 
            { 
            CrestronString CH;
            CH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );
            
            ushort RETVALUE = 0;
            
            
            __context__.SourceCodeLine = 322;
            // Mid is 1-based, so this takes the first character of the reply; an empty reply never
            // gets here because UPDATESOURCESELECTED checks for it.
            CH  .UpdateValue ( Functions.Mid ( RESPONSE ,  (int) ( 1 ) ,  (int) ( 1 ) )  ) ; 
            __context__.SourceCodeLine = 324;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CH == "S" ))  ) ) 
                { 
                __context__.SourceCodeLine = 325;
                RETVALUE = (ushort) ( Functions.Atoi( RESPONSE ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 326;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CH == "O" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 327;
                    RETVALUE = (ushort) ( (Functions.Atoi( RESPONSE ) + 4) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 328;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CH == "A" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 329;
                        RETVALUE = (ushort) ( (Functions.Atoi( RESPONSE ) + 8) ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 331;
                        // Group replies arrive as bare digits, for example "3", which take this
                        // branch and map straight to source index 3.
                        RETVALUE = (ushort) ( Functions.Atoi( RESPONSE ) ) ; 
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 333;
            return (ushort)( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Drives low every one of the ten feedbacks except the one for SOURCE, so the selected one
        /// is never pulsed low on the way. A SOURCE outside 1 to 10 matches none of them and clears
        /// all ten.
        /// </summary>
        private void CLEAROTHERSOURCES( SplusExecutionContext __context__, ushort SOURCE ) 
            { 
            
            __context__.SourceCodeLine = 339;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 1 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 339;
                SOURCE_IN1_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 340;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 2 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 340;
                SOURCE_IN2_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 341;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 3 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 341;
                SOURCE_IN3_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 342;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 4 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 342;
                SOURCE_IN4_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 343;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 5 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 343;
                AMP_OUT1_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 344;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 6 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 344;
                AMP_OUT2_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 345;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 7 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 345;
                AMP_OUT3_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 346;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 8 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 346;
                AMP_OUT4_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 347;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 9 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 347;
                AUX_OUT1_FB.Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 348;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( SOURCE == 10 ) ))  ) ) 
                {
                __context__.SourceCodeLine = 348;
                AUX_OUT2_FB.Value = (ushort) ( 0 ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Raises only the feedback matching SOURCE; with CLEAROTHERSOURCES run first this keeps
        /// the ten outputs one-hot. Values outside 1 to 10 raise nothing.
        /// </summary>
        private void SETSOURCESELECTED( SplusExecutionContext __context__, ushort SOURCE ) 
            { 
            
            __context__.SourceCodeLine = 354;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 354;
                SOURCE_IN1_FB.Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 355;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 355;
                    SOURCE_IN2_FB.Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 356;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 3 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 356;
                        SOURCE_IN3_FB.Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 357;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 4 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 357;
                            SOURCE_IN4_FB.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 358;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 5 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 358;
                                AMP_OUT1_FB.Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 359;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 6 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 359;
                                    AMP_OUT2_FB.Value = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 360;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 7 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 360;
                                        AMP_OUT3_FB.Value = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 361;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 8 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 361;
                                            AMP_OUT4_FB.Value = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 362;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 9 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 362;
                                                AUX_OUT1_FB.Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 363;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCE == 10 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 363;
                                                    AUX_OUT2_FB.Value = (ushort) ( 1 ) ; 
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
        /// Applies a source reported by the module to the feedback. Empty text and a decoded 0 are
        /// ignored. A value equal to _LASTSOURCE is skipped, so repeated reports of the same input
        /// do not rewrite the outputs; a new value clears the others, raises its own, then is
        /// stored and sent to INPUT_FB.
        /// </summary>
        private void UPDATESOURCESELECTED( SplusExecutionContext __context__, CrestronString RESPONSE ) 
            { 
            ushort SOURCE = 0;
            
            
            __context__.SourceCodeLine = 372;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESPONSE != "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 374;
                SOURCE = (ushort) ( GETSELECTEDSOURCE( __context__ , RESPONSE ) ) ; 
                __context__.SourceCodeLine = 375;
                // A decoded 0 leaves _LASTSOURCE and every output as they were, so unparsable
                // replies cannot blank the feedback.
                if ( Functions.TestForTrue  ( ( Functions.Not( SOURCE ))  ) ) 
                    {
                    __context__.SourceCodeLine = 376;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 378;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ! ( _LASTSOURCE == SOURCE ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 380;
                    CLEAROTHERSOURCES (  __context__ , (ushort)( SOURCE )) ; 
                    __context__.SourceCodeLine = 381;
                    SETSOURCESELECTED (  __context__ , (ushort)( SOURCE )) ; 
                    __context__.SourceCodeLine = 382;
                    // Stored only after the outputs change, so the next identical report is
                    // skipped; a decoded value above 10 is stored and shown on INPUT_FB even
                    // though no digital feedback is raised for it.
                    _LASTSOURCE = (ushort) ( SOURCE ) ; 
                    __context__.SourceCodeLine = 383;
                    INPUT_FB.Value = (ushort) ( SOURCE ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends a source request for this output; it does not touch any feedback, which changes
        /// only when the module reports the new state back through FMODULERECEIVEDEVENT.
        /// </summary>
        private void SETSOURCE( SplusExecutionContext __context__, ushort SOURCE ) 
            { 
            TelneDor.Command CMD;
            CMD  = new TelneDor.Command();
            
            
            __context__.SourceCodeLine = 398;
            // Accepts 1 to 10 only. SOURCE 0 or 12 writes, for example, "<name>: input 12 out of
            // range [1-10]" to both the held copy and ERROR$ and sends nothing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( Functions.BoolToInt( SOURCE > 10 ) ) || Functions.TestForTrue( Functions.Not( SOURCE ) ))))  ) ) 
                { 
                __context__.SourceCodeLine = 400;
                MakeString ( _ERROR__DOLLAR__ , "{0}: input {1:d} out of range [1-10]", NAMEMODULE , SOURCE ) ; 
                ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 401;
                return ; 
                } 
            
            __context__.SourceCodeLine = 405;
            // Example: OUTPUT 3 with SOURCE 6 sends SET ZONERIN with "3" and "O2"; OUTPUT 12 with
            // SOURCE 2 sends SET GROUPIN with "2" and "2". The trailing numeric arguments are
            // passed through exactly as written.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
                { 
                __context__.SourceCodeLine = 408;
                CMD . Create( "SET", "ZONERIN", GETOUTPUTVALUE( __context__ ).ToString(), GETINPUTVALUE( __context__ , (ushort)( SOURCE )).ToString(), "",(ushort)( 1 ), (ushort)( 0 ), (ushort)( 1 )) ; 
                __context__.SourceCodeLine = 409;
                MODULE . SendCommand ( CMD ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 414;
                CMD . Create( "SET", "GROUPIN", GETOUTPUTVALUE( __context__ ).ToString(), GETINPUTVALUE( __context__ , (ushort)( SOURCE )).ToString(), "",(ushort)( 1 ), (ushort)( 0 ), (ushort)( 1 )) ; 
                __context__.SourceCodeLine = 415;
                MODULE . SendCommand ( CMD ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Handles every event ModuleBase raises for this instance. ERROR events set the error
        /// text; DATA events clear it and, for ZONERIN or GROUPIN replies addressed to this output,
        /// update the feedback from Param3. Unlike the push handlers there is no catch here, so an
        /// exception leaves through the event raiser after the finally.
        /// </summary>
        public void FMODULERECEIVEDEVENT ( object __sender__, TelneDor.CommandEventArgs ARGS )
            { 
            // Takes the module from the sender into a local that hides the MODULE field; the body
            // below does not use either.
            TelneDor.ModuleBase MODULE = (TelneDor.ModuleBase)__sender__;
            ushort ADDR = 0;
            
            CrestronString TEMP;
            // 255 characters of room; a longer "Param2 (Param1)" message is limited by this buffer
            // before UPDATEERROR copies it.
            TEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 427;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Type == "ERROR" ))  ) ) 
                { 
                __context__.SourceCodeLine = 429;
                // Error text is shaped as Param2 followed by Param1 in parentheses, for example a
                // message "timeout" with code "42" gives "timeout (42)".
                MakeString ( TEMP , "{0} ({1})", ARGS.Param2 , ARGS.Param1 ) ; 
                __context__.SourceCodeLine = 430;
                UPDATEERROR (  __context__ , TEMP) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 432;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Type == "DATA" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 434;
                    // Any DATA event counts as proof the link works, so the error is cleared
                    // before checking whether the data concerns this output.
                    CLEARERROR (  __context__  ) ; 
                    __context__.SourceCodeLine = 435;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param1 == "ZONERIN" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 437;
                        // Param2 is the address the reply is for; Atoi gives 0 when it holds no
                        // number, and the nonzero test below drops such replies.
                        ADDR = (ushort) ( Functions.Atoi( ARGS.Param2 ) ) ; 
                        __context__.SourceCodeLine = 438;
                        // Zone replies must name exactly OUTPUT, so with several instances on one
                        // module each reacts only to its own output's replies.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( ADDR ) && Functions.TestForTrue( Functions.BoolToInt( ADDR == OUTPUT.Value ) ) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 440;
                            UPDATESOURCESELECTED (  __context__ , ARGS.Param3) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 443;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARGS.Param1 == "GROUPIN" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 445;
                            ADDR = (ushort) ( Functions.Atoi( ARGS.Param2 ) ) ; 
                            __context__.SourceCodeLine = 446;
                            // Group commands and subscriptions send OUTPUT minus 10, so the
                            // reported address is compared with that.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( ADDR ) && Functions.TestForTrue( Functions.BoolToInt( ADDR == OUTPUT.Value - 10 ) ) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 448;
                                UPDATESOURCESELECTED (  __context__ , ARGS.Param3) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Runs once from FunctionMain after the wait and delay. Order matters: the name must be
        /// settled before RegisterModule, and the handler is attached before SubscribeCommand, so
        /// data that follows the subscription already finds a handler.
        /// </summary>
        private void INIT( SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 457;
            // Uses the symbol's reference name when one exists; only an empty result falls back to
            // the name built from OUTPUT.
            NAMEMODULE  .UpdateValue ( "" + GetSymbolReferenceName( ) + ""  ) ; 
            __context__.SourceCodeLine = 458;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NAMEMODULE == "" ))  ) ) 
                {
                __context__.SourceCodeLine = 459;
                GENERATENAMEMODULE (  __context__  ) ; 
                }
            
            __context__.SourceCodeLine = 461;
            // Whatever RegisterModule returns is cast to ushort and shown as the initialized
            // feedback; nothing below checks it, so the handler and subscription are set up either
            // way.
            INITIALIZED_FB.Value = (ushort) ( MODULE . RegisterModule( NAMEMODULE .ToString() , CORENAME .ToString() )) ; 
            __context__.SourceCodeLine = 462;
            // Enter and Leave wrap the attach in try/finally, so the shared lock is released even
            // if adding the handler throws.
            g_criticalSection.Enter();
            try {
            MODULE . ModuleReceived += new EventHandler<TelneDor.CommandEventArgs>(FMODULERECEIVEDEVENT);  
            }
            finally { g_criticalSection.Leave(); }
            
            __context__.SourceCodeLine = 465;
            // Subscribes to the keyword and address that match this output, for example OUTPUT 14
            // subscribes to GROUPIN for "4".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
                { 
                __context__.SourceCodeLine = 467;
                MODULE . SubscribeCommand ( "ZONERIN" , GETOUTPUTVALUE( __context__ ).ToString() , "" , "" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 471;
                MODULE . SubscribeCommand ( "GROUPIN" , GETOUTPUTVALUE( __context__ ).ToString() , "" , "" ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// The only handler attached to GET_ZONERINPUT. It asks the module for this output's
        /// current input with the same keyword and address rules as SETSOURCE; a reply that comes
        /// back as a DATA event for this output updates the feedback through FMODULERECEIVEDEVENT.
        /// </summary>
        object GET_ZONERINPUT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            TelneDor.Command CMD;
            CMD  = new TelneDor.Command();
            
            
            __context__.SourceCodeLine = 486;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
                { 
                __context__.SourceCodeLine = 489;
                // Only the output address is sent with a GET; the source field stays empty, and
                // the numeric arguments differ from those SETSOURCE uses and are passed through
                // exactly as written.
                CMD . Create( "GET", "ZONERIN", GETOUTPUTVALUE( __context__ ).ToString() , "", "",(ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 490;
                MODULE . SendCommand ( CMD ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 494;
                CMD . Create( "GET", "GROUPIN", GETOUTPUTVALUE( __context__ ).ToString() , "", "",(ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 495;
                MODULE . SendCommand ( CMD ) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// The same body as GET_ZONERINPUT_OnPush_0; it is not attached, so one push sends one GET.
    /// </summary>
    object GET_ZONERINPUT_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        // Same send path as the attached GET handler, built on its own Command object each call.
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        TelneDor.Command CMD;
        CMD  = new TelneDor.Command();
        
        
        __context__.SourceCodeLine = 504;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT  .Value < 11 ))  ) ) 
            { 
            __context__.SourceCodeLine = 507;
            CMD . Create( "GET", "ZONERIN", GETOUTPUTVALUE( __context__ ).ToString() , "", "",(ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 508;
            MODULE . SendCommand ( CMD ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 512;
            CMD . Create( "GET", "GROUPIN", GETOUTPUTVALUE( __context__ ).ToString() , "", "",(ushort)( 0 ), (ushort)( 200 ), (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 513;
            MODULE . SendCommand ( CMD ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Each of the ten push handlers passes a fixed index to SETSOURCE: SOURCE_IN1 to SOURCE_IN4 send 1
/// to 4, AMP_OUT1 to AMP_OUT4 send 5 to 8, and AUX_OUT1 and AUX_OUT2 send 9 and 10.
/// </summary>
object SOURCE_IN1_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 520;
    // Index 1 always passes the range check, so this push always sends a command; it becomes "S1"
    // for zones or "1" for groups.
    SETSOURCE (  __context__ , (ushort)( 1 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object SOURCE_IN2_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 525;
    SETSOURCE (  __context__ , (ushort)( 2 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object SOURCE_IN3_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 530;
    SETSOURCE (  __context__ , (ushort)( 3 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object SOURCE_IN4_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 535;
    SETSOURCE (  __context__ , (ushort)( 4 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Index 5 becomes "O1" on zone outputs, but on group outputs GETINPUTVALUE turns it into "0".
/// </summary>
object AMP_OUT1_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 540;
    SETSOURCE (  __context__ , (ushort)( 5 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object AMP_OUT2_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 545;
    SETSOURCE (  __context__ , (ushort)( 6 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object AMP_OUT3_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 550;
    SETSOURCE (  __context__ , (ushort)( 7 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object AMP_OUT4_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 555;
    SETSOURCE (  __context__ , (ushort)( 8 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Index 9 becomes "A1" on zone outputs; like every index above 4 it is sent as "0" on group
/// outputs.
/// </summary>
object AUX_OUT1_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 560;
    SETSOURCE (  __context__ , (ushort)( 9 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Index 10 is the highest SETSOURCE accepts, sent as "A2" on zone outputs.
/// </summary>
object AUX_OUT2_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 565;
    SETSOURCE (  __context__ , (ushort)( 10 )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Fires on every change of INPUT, so driving it to 0 writes the range error rather than clearing a
/// selection; values 1 to 10 behave like the matching push.
/// </summary>
object INPUT_OnChange_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 570;
    SETSOURCE (  __context__ , (ushort)( INPUT  .UshortValue )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Startup: the last source is reset, the code waits for the framework to finish initializing,
/// pauses, and then runs INIT. Until INIT finishes, the handler is not attached and no subscription
/// exists, so module replies are not applied.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    __context__.SourceCodeLine = 583;
    _LASTSOURCE = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 585;
    WaitForInitializationComplete ( ) ; 
    __context__.SourceCodeLine = 591;
    // Delay counts in hundredths of a second, so INIT starts about 150 ms after initialization
    // completes.
    Functions.Delay (  (int) ( 15 ) ) ; 
    __context__.SourceCodeLine = 592;
    INIT (  __context__  ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    
/// <summary>
/// Creates every signal with the index constants above and adds it to its list, then attaches the
/// push and change handlers. GET_ZONERINPUT_OnPush_1 is not attached, so each push on
/// GET_ZONERINPUT sends a single GET.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Both strings hold up to 255 ASCII characters, which limits the module name and any error
    // text.
    NAMEMODULE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    _ERROR__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    
    SOURCE_IN1 = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_IN1__DigitalInput__, this );
    m_DigitalInputList.Add( SOURCE_IN1__DigitalInput__, SOURCE_IN1 );
    
    SOURCE_IN2 = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_IN2__DigitalInput__, this );
    m_DigitalInputList.Add( SOURCE_IN2__DigitalInput__, SOURCE_IN2 );
    
    SOURCE_IN3 = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_IN3__DigitalInput__, this );
    m_DigitalInputList.Add( SOURCE_IN3__DigitalInput__, SOURCE_IN3 );
    
    SOURCE_IN4 = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_IN4__DigitalInput__, this );
    m_DigitalInputList.Add( SOURCE_IN4__DigitalInput__, SOURCE_IN4 );
    
    AMP_OUT1 = new Crestron.Logos.SplusObjects.DigitalInput( AMP_OUT1__DigitalInput__, this );
    m_DigitalInputList.Add( AMP_OUT1__DigitalInput__, AMP_OUT1 );
    
    AMP_OUT2 = new Crestron.Logos.SplusObjects.DigitalInput( AMP_OUT2__DigitalInput__, this );
    m_DigitalInputList.Add( AMP_OUT2__DigitalInput__, AMP_OUT2 );
    
    AMP_OUT3 = new Crestron.Logos.SplusObjects.DigitalInput( AMP_OUT3__DigitalInput__, this );
    m_DigitalInputList.Add( AMP_OUT3__DigitalInput__, AMP_OUT3 );
    
    AMP_OUT4 = new Crestron.Logos.SplusObjects.DigitalInput( AMP_OUT4__DigitalInput__, this );
    m_DigitalInputList.Add( AMP_OUT4__DigitalInput__, AMP_OUT4 );
    
    AUX_OUT1 = new Crestron.Logos.SplusObjects.DigitalInput( AUX_OUT1__DigitalInput__, this );
    m_DigitalInputList.Add( AUX_OUT1__DigitalInput__, AUX_OUT1 );
    
    AUX_OUT2 = new Crestron.Logos.SplusObjects.DigitalInput( AUX_OUT2__DigitalInput__, this );
    m_DigitalInputList.Add( AUX_OUT2__DigitalInput__, AUX_OUT2 );
    
    GET_ZONERINPUT = new Crestron.Logos.SplusObjects.DigitalInput( GET_ZONERINPUT__DigitalInput__, this );
    m_DigitalInputList.Add( GET_ZONERINPUT__DigitalInput__, GET_ZONERINPUT );
    
    INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    SOURCE_IN1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_IN1_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SOURCE_IN1_FB__DigitalOutput__, SOURCE_IN1_FB );
    
    SOURCE_IN2_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_IN2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SOURCE_IN2_FB__DigitalOutput__, SOURCE_IN2_FB );
    
    SOURCE_IN3_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_IN3_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SOURCE_IN3_FB__DigitalOutput__, SOURCE_IN3_FB );
    
    SOURCE_IN4_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_IN4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SOURCE_IN4_FB__DigitalOutput__, SOURCE_IN4_FB );
    
    AMP_OUT1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AMP_OUT1_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AMP_OUT1_FB__DigitalOutput__, AMP_OUT1_FB );
    
    AMP_OUT2_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AMP_OUT2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AMP_OUT2_FB__DigitalOutput__, AMP_OUT2_FB );
    
    AMP_OUT3_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AMP_OUT3_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AMP_OUT3_FB__DigitalOutput__, AMP_OUT3_FB );
    
    AMP_OUT4_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AMP_OUT4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AMP_OUT4_FB__DigitalOutput__, AMP_OUT4_FB );
    
    AUX_OUT1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUX_OUT1_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUX_OUT1_FB__DigitalOutput__, AUX_OUT1_FB );
    
    AUX_OUT2_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUX_OUT2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUX_OUT2_FB__DigitalOutput__, AUX_OUT2_FB );
    
    INPUT = new Crestron.Logos.SplusObjects.AnalogInput( INPUT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( INPUT__AnalogSerialInput__, INPUT );
    
    INPUT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( INPUT_FB__AnalogSerialOutput__, INPUT_FB );
    
    ERROR__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
    
    
    // OUTPUT is read again on every command, subscription and reply check rather than cached, so
    // all paths see the same value.
    OUTPUT = new UShortParameter( OUTPUT__Parameter__, this );
    m_ParameterList.Add( OUTPUT__Parameter__, OUTPUT );
    
    CORENAME = new StringParameter( CORENAME__Parameter__, this );
    m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
    
    
    GET_ZONERINPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_ZONERINPUT_OnPush_0, false ) );
    SOURCE_IN1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_IN1_OnPush_2, false ) );
    SOURCE_IN2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_IN2_OnPush_3, false ) );
    SOURCE_IN3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_IN3_OnPush_4, false ) );
    SOURCE_IN4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_IN4_OnPush_5, false ) );
    AMP_OUT1.OnDigitalPush.Add( new InputChangeHandlerWrapper( AMP_OUT1_OnPush_6, false ) );
    AMP_OUT2.OnDigitalPush.Add( new InputChangeHandlerWrapper( AMP_OUT2_OnPush_7, false ) );
    AMP_OUT3.OnDigitalPush.Add( new InputChangeHandlerWrapper( AMP_OUT3_OnPush_8, false ) );
    AMP_OUT4.OnDigitalPush.Add( new InputChangeHandlerWrapper( AMP_OUT4_OnPush_9, false ) );
    AUX_OUT1.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUX_OUT1_OnPush_10, false ) );
    AUX_OUT2.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUX_OUT2_OnPush_11, false ) );
    INPUT.OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_OnChange_12, false ) );
    // Builds the empty NVRAM structure's attribute list before it is handed to the base class.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // Each instance gets its own ModuleBase; RegisterModule in INIT supplies the name and CORENAME
    // it works under.
    MODULE  = new TelneDor.ModuleBase();
    
    
}

/// <summary>
/// Returns 1 for null and 0 otherwise, the integer form the truth tests in this class use.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
}

}
