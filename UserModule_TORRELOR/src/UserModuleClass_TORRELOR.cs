/*
 * Bridges a control-system signal interface to a media player reached through a ModuleBase object.
 * Button pushes and the playlist-name string become SET or GET commands, and the module's replies
 * become feedback outputs. LogosSplusInitialize creates every input, output and parameter and
 * attaches each input to its handler, and LogosSimplSharpInitialize creates MODULE. FunctionMain
 * then resets the cached mode fields, waits, and calls INIT, which registers the module, attaches
 * the two event handlers and subscribes to eight PLAYER_ command names. Replies arrive in
 * FMODULERECEIVEDEVENT, which routes on ARGS.Type and ARGS.Param1 and refreshes the cached fields
 * that the toggle handlers read to pick their next command.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using UserModule_TORRELOR;
using TelneDor;
using Amib.Threading;

namespace UserModule_TORRELOR
{
    /// <summary>
    /// Each instance owns its own MODULE connection and its own cached player state, while the lock
    /// below is shared by all instances. Commands never change feedback directly: a push only sends
    /// a command, and the matching output changes when the player's reply comes back through
    /// FMODULERECEIVEDEVENT.
    /// </summary>
    public class UserModuleClass_TORRELOR : SplusObject
    {
        /// <summary>
        /// Static, so one lock serves every instance of this class. INIT holds it only while
        /// attaching each event handler, which serialises those attachments across instances that
        /// initialise at the same time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital-input indices 0 to 16. Each value is passed both to the DigitalInput constructor
        /// and as the key in m_DigitalInputList, so renumbering one changes which wire drives which
        /// handler.
        /// </summary>
        const uint PLAY__DigitalInput__ = 0;
        const uint PAUSE__DigitalInput__ = 1;
        const uint PLAY_PAUSE__DigitalInput__ = 2;
        const uint NEXT__DigitalInput__ = 3;
        const uint PREV__DigitalInput__ = 4;
        const uint MODE_SEQUENTIAL__DigitalInput__ = 5;
        const uint MODE_RANDOM__DigitalInput__ = 6;
        const uint MODE_TOGGLE__DigitalInput__ = 7;
        const uint TRANSITION_FADE__DigitalInput__ = 8;
        const uint TRANSITION_NONE__DigitalInput__ = 9;
        const uint TRANSITION_TOGGLE__DigitalInput__ = 10;
        const uint MODE_PLAY_ALL__DigitalInput__ = 11;
        const uint MODE_REPEAT_ALL__DigitalInput__ = 12;
        const uint MODE_REPEAT_ONE__DigitalInput__ = 13;
        const uint MODE_REPEAT_TOGGLE__DigitalInput__ = 14;
        const uint GET_PLAYER_STATUS__DigitalInput__ = 15;
        const uint SUBSCRIBE_TIME__DigitalInput__ = 16;
        /// <summary>
        /// PLAYLIST_NAME is the only analog/serial input, so its index is 0.
        /// </summary>
        const uint PLAYLIST_NAME__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital-output indices 0 to 9, used the same way with m_DigitalOutputList.
        /// </summary>
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint PLAY_FB__DigitalOutput__ = 1;
        const uint PAUSE_FB__DigitalOutput__ = 2;
        const uint MODE_SEQUENTIAL_FB__DigitalOutput__ = 3;
        const uint MODE_RANDOM_FB__DigitalOutput__ = 4;
        const uint TRANSITION_FADE_FB__DigitalOutput__ = 5;
        const uint TRANSITION_NONE_FB__DigitalOutput__ = 6;
        const uint MODE_PLAY_ALL_FB__DigitalOutput__ = 7;
        const uint MODE_REPEAT_ALL_FB__DigitalOutput__ = 8;
        const uint MODE_REPEAT_ONE_FB__DigitalOutput__ = 9;
        /// <summary>
        /// Analog and string outputs share one index run from 0 to 11. MODE_REPEAT_FB, TRACK,
        /// TOTAL_TRACKS and ELAPSED_TIME_BAR are analog outputs and the rest are string outputs, so
        /// a new output of either kind must take an unused number in this shared run.
        /// </summary>
        const uint MODE_REPEAT_FB__AnalogSerialOutput__ = 0;
        const uint ERROR__DOLLAR____AnalogSerialOutput__ = 1;
        const uint PLAYLIST_NAME_FB__AnalogSerialOutput__ = 2;
        const uint TITLE_FB__AnalogSerialOutput__ = 3;
        const uint ARTIST_FB__AnalogSerialOutput__ = 4;
        const uint ALBUM_FB__AnalogSerialOutput__ = 5;
        const uint TRACK__AnalogSerialOutput__ = 6;
        const uint TOTAL_TRACKS__AnalogSerialOutput__ = 7;
        const uint ELAPSED_TIME__AnalogSerialOutput__ = 8;
        const uint REMAINING_TIME__AnalogSerialOutput__ = 9;
        const uint TOTAL_TIME__AnalogSerialOutput__ = 10;
        const uint ELAPSED_TIME_BAR__AnalogSerialOutput__ = 11;
        /// <summary>
        /// Parameter index for CORENAME, whose value INIT passes to RegisterModule together with
        /// the module name.
        /// </summary>
        const uint CORENAME__Parameter__ = 10;
        
        /// <summary>
        /// Every signal field stays null until LogosSplusInitialize creates it, so no handler or
        /// INIT step may touch them before that method has run.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput PLAY;
        Crestron.Logos.SplusObjects.DigitalInput PAUSE;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_PAUSE;
        Crestron.Logos.SplusObjects.DigitalInput NEXT;
        Crestron.Logos.SplusObjects.DigitalInput PREV;
        Crestron.Logos.SplusObjects.DigitalInput MODE_SEQUENTIAL;
        Crestron.Logos.SplusObjects.DigitalInput MODE_RANDOM;
        Crestron.Logos.SplusObjects.DigitalInput MODE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput TRANSITION_FADE;
        Crestron.Logos.SplusObjects.DigitalInput TRANSITION_NONE;
        Crestron.Logos.SplusObjects.DigitalInput TRANSITION_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput MODE_PLAY_ALL;
        Crestron.Logos.SplusObjects.DigitalInput MODE_REPEAT_ALL;
        Crestron.Logos.SplusObjects.DigitalInput MODE_REPEAT_ONE;
        Crestron.Logos.SplusObjects.DigitalInput MODE_REPEAT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput GET_PLAYER_STATUS;
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE_TIME;
        /// <summary>
        /// Serial input with a 255-character buffer. Each non-empty change is sent as a
        /// PLAYER_PLAYLIST_NAME SET. PLAYLIST_NAME_FB is the separate output that shows what the
        /// player reports back.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput PLAYLIST_NAME;
        /// <summary>
        /// Set once in INIT from RegisterModule's return value, cast to ushort.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PAUSE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MODE_SEQUENTIAL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MODE_RANDOM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TRANSITION_FADE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TRANSITION_NONE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MODE_PLAY_ALL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MODE_REPEAT_ALL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MODE_REPEAT_ONE_FB;
        /// <summary>
        /// Analog form of the repeat mode: 0 for play-all, 1 for repeat-all and 2 for repeat-one.
        /// It is always written together with _MODEREPEAT, using the same number.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput MODE_REPEAT_FB;
        /// <summary>
        /// Written only through UPDATEERROR and CLEARERROR, so it always matches _ERROR__DOLLAR__.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput ERROR__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput PLAYLIST_NAME_FB;
        Crestron.Logos.SplusObjects.StringOutput TITLE_FB;
        Crestron.Logos.SplusObjects.StringOutput ARTIST_FB;
        Crestron.Logos.SplusObjects.StringOutput ALBUM_FB;
        /// <summary>
        /// TRACK and TOTAL_TRACKS come from a PLAYER_QUEUE_INFO reply, parsed with Atoi.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput TRACK;
        Crestron.Logos.SplusObjects.AnalogOutput TOTAL_TRACKS;
        Crestron.Logos.SplusObjects.StringOutput ELAPSED_TIME;
        Crestron.Logos.SplusObjects.StringOutput REMAINING_TIME;
        Crestron.Logos.SplusObjects.StringOutput TOTAL_TIME;
        /// <summary>
        /// Recomputed from the cached elapsed and total time strings whenever either of them
        /// changes.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ELAPSED_TIME_BAR;
        Crestron.Logos.SplusObjects.StringParameter CORENAME;
        
        //***********************************************************************************
        private ModuleBase MODULE;
        
        ushort _PLAYERTIME = 0;
        /// <summary>
        /// 1 after a RANDOM play-mode reply and 0 after a SEQUENTIAL one. MODE_TOGGLE reads it to
        /// send the opposite mode. It changes only when a reply arrives, so two toggle presses
        /// before any reply both send the same mode.
        /// </summary>
        ushort _MODERANDOM = 0;
        /// <summary>
        /// 0, 1 or 2 for play-all, repeat-all and repeat-one, as last reported by a
        /// PLAYER_REPEAT_MODE reply. MODE_REPEAT_TOGGLE steps from this value to the next mode.
        /// </summary>
        ushort _MODEREPEAT = 0;
        /// <summary>
        /// Updated only from PLAYER_FADE_MODE replies. TRANSITION_TOGGLE sends whichever mode this
        /// value says is not current.
        /// </summary>
        ushort _TRANSITIONFADE = 0; // 0=none , 1=fade
        
        /// <summary>
        /// Last elapsed-time string put on ELAPSED_TIME, with room for 12 characters. Each
        /// PLAYER_TIME reply is compared with it, so the outputs and the bar change only when the
        /// value differs.
        /// </summary>
        CrestronString _LASTTIME;
        /// <summary>
        /// Last total-time string, taken from Param4 of PLAYER_TIME replies and compared the same
        /// way.
        /// </summary>
        CrestronString _LASTTOTALTIME;
        ushort _SUBSCRIBEDTIME = 0; //Si estoy suscrito al PLAYER_TIME

        /// <summary>
        /// Name passed to RegisterModule: the symbol reference name, or "PLAYER" when that is
        /// empty.
        /// </summary>
        CrestronString NAMEMODULE;
        /// <summary>
        /// Internal copy of the error text. CLEARERROR tests this copy instead of the output, so
        /// the output is written only when there is something to clear.
        /// </summary>
        CrestronString _ERROR__DOLLAR__;
        /// <summary>
        /// Structure with no members. It is created in LogosSplusInitialize and assigned to the
        /// base NVRAM property.
        /// </summary>
        SplusNVRAM _SplusNVRAM;


        /// <summary>
        /// Called at the start of every DATA reply. With the emptiness test, a steady stream of
        /// data replies does not rewrite an already empty error output each time.
        /// </summary>
        private void CLEARERROR(SplusExecutionContext __context__)
        {
            if ((_ERROR__DOLLAR__ != ""))
            {
                _ERROR__DOLLAR__.UpdateValue("");
                ERROR__DOLLAR__.UpdateValue("");
                
            }
        }


        /// <summary>
        /// Stores MSG internally first and then copies the stored value to the output. That keeps
        /// both equal, so CLEARERROR's test sees the current error.
        /// </summary>
        private void UPDATEERROR(SplusExecutionContext __context__, CrestronString MSG)
        {
            _ERROR__DOLLAR__.UpdateValue(MSG);
            ERROR__DOLLAR__.UpdateValue(_ERROR__DOLLAR__);
           
        }

        //-------------------------------
        private void SUBSCRIBETIME(SplusExecutionContext __context__, ushort ENABLE)
        {
            // Sends SUBSCRIBE when ENABLE is 1 and UNSUBSCRIBE for any other value, both for
            // PLAYER_TIME. Callers are the SUBSCRIBE_TIME push and release handlers and
            // FONSUBSCRIBEDEVENT.
            Command COMMAND = new Command();

            if (ENABLE == 1)
            {
                COMMAND.Create("SUBSCRIBE", "PLAYER_TIME", "", "", "", 0, 0, 1);
            }
            else
            {
                COMMAND.Create("UNSUBSCRIBE", "PLAYER_TIME", "", "", "", 0, 0, 1);
            }

            MODULE.SendCommand(COMMAND);
        }

        //---------------------------------
        public void FONSUBSCRIBEDEVENT(object sender, EventArgs ARGS)
        {
            // Raised by MODULE's OnSusbscribedEvent, not by a signal, so it starts its context
            // with the delegate-thread start code. If SUBSCRIBE_TIME is high at that moment, it
            // sends the PLAYER_TIME subscription again so the time stream follows the input level;
            // if the input is low, nothing is sent. There is no catch here, so an exception goes
            // back to the code that raised the event, after ObjectFinallyHandler has run.
            ModuleBase M = (ModuleBase)sender;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                if (SUBSCRIBE_TIME.Value == 1)
                {
                    _SUBSCRIBEDTIME = 1;
                    SUBSCRIBETIME(__context__, 1);
                }
            }
            finally { ObjectFinallyHandler(); }

        }


        //---------------------------
        private void GETTRACKSTATUS(SplusExecutionContext __context__)
        {

            // Requests three things in order: time, queue position and item tags. The one Command
            // object is filled again by Create before each SendCommand. Results are not returned
            // here; each arrives later as a reply in FMODULERECEIVEDEVENT. Callers are the NEXT
            // and PREV pushes, every PLAYER_CONTROL reply, a time reply that leaves the bar at 0,
            // and GETALLSTATUS.
            Command COMMAND = new Command();

            //Player Time
            COMMAND.Create("GET", "PLAYER_TIME", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_QUEUE_INFO
            COMMAND.Create("GET", "PLAYER_QUEUE_INFO", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_ITEM_TAGS
            COMMAND.Create("GET", "PLAYER_ITEM_TAGS", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);
        }

        //----------------------------

        private void GETALLSTATUS(SplusExecutionContext __context__)
        {
            // Sends five GET requests for control state, playlist name, play mode, repeat mode and
            // fade mode, then the three from GETTRACKSTATUS, eight requests in all. Only a
            // GET_PLAYER_STATUS push reaches this method; INIT does not call it.
            Command COMMAND = new Command();

            //PLAYER_CONTROL
            COMMAND.Create("GET", "PLAYER_CONTROL", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_PLAYLIST_NAME
            COMMAND.Create("GET", "PLAYER_PLAYLIST_NAME", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_PLAY_MODE
            COMMAND.Create("GET", "PLAYER_PLAY_MODE", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_REPEAT_MODE
            COMMAND.Create("GET", "PLAYER_REPEAT_MODE", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //PLAYER_FADE_MODE
            COMMAND.Create("GET", "PLAYER_FADE_MODE", "", "", "", 0, 200, 0);
            MODULE.SendCommand(COMMAND);

            //Player time
            GETTRACKSTATUS(__context__);

        }

        //---------------------------------
        public void FMODULERECEIVEDEVENT(object sender, CommandEventArgs ARGS)
        {
            // Central reply handler. When ARGS.Type is "ERROR" the error output is updated, when
            // it is "DATA" the error is cleared and the reply is routed on Param1, and any other
            // Type is ignored. In data replies Param1 names the command and Param2 to Param4 carry
            // its values. A Param1 value that matches no branch changes nothing except the cleared
            // error.
            ModuleBase M = (ModuleBase)sender;
            // Created new on each call, with room for 255 characters; only the ERROR branch fills
            // it.
            CrestronString ERRORMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            // Despite its name, this is the change flag of the PLAYER_TIME branch. It becomes 1
            // when the elapsed or total string differs from its cache, and it gates the bar
            // recalculation. It has no link to the error output.
            ushort  ERROR = 0;
                
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

            ERROR = 0;


            // The text puts Param2 first and Param1 in brackets. For example, Param1
            // "PLAYER_CONTROL" with Param2 "Timeout" gives "Timeout (PLAYER_CONTROL)". An error
            // reply changes no other output or cached field.
            if ( ARGS.Type == "ERROR" )
                { 
                	//Errores de comando
                    MakeString ( ERRORMSG , "{0} ({1})" , ARGS.Param2 , ARGS.Param1 ) ; 
                    UPDATEERROR ( __context__ , ERRORMSG ) ; 
                    }
                    
                else 
                    {
                    // Every DATA reply clears the error first, including one whose Param1 is not
                    // handled below.
                    if ( ARGS.Type == "DATA" )
                        { 
                        //Limpiamos errores porque estamos recibiendo datos nomes
                        CLEARERROR ( __context__ ) ;
                        //Comando recibido es DATA
                        if ( ARGS.Param1  == "PLAYER_CONTROL" )
                        {
                            // Only "PLAY" and "PAUSE" change these two outputs, and each leaves
                            // exactly one of them high. Any other value leaves both as they were.
                            // Whatever the value, the branch ends with GETTRACKSTATUS.
                            if ( ARGS.Param2  == "PLAY" )
                            {
                                PAUSE_FB  .Value = (ushort) ( 0 ) ;
                                PLAY_FB  .Value = (ushort) ( 1 ) ;
                            }
                            
                            else
                                {
                                	if ( ARGS.Param2  == "PAUSE" )
                                     
                                    {
                                        PLAY_FB  .Value = (ushort) ( 0 ) ;
                                        PAUSE_FB  .Value = (ushort) ( 1 ) ;
                                        
                                    }
                                    
                                }
                            
                            //Tenemos un cambio de estado, por si se pulsa play o pause en la misma unidad
                            GETTRACKSTATUS ( __context__ ) ;
                            }
                            
                        else
                            {
                            	// In a PLAYER_TIME reply, Param2 holds elapsed time, Param3
                            	// remaining time and Param4 total time, all as strings.
                            	if ( ARGS.Param1  == "PLAYER_TIME" )
                             
                                { //Compara si el tiempo es diferente 
                                	if ( (_LASTTIME != ARGS.Param2 )  )
                                     
                                        {
                                            // REMAINING_TIME is written only in this branch, so it
                                            // changes only on a reply whose elapsed string differs
                                            // from the cached one.
                                            _LASTTIME  .UpdateValue (  ARGS.Param2 ) ;
                                            ELAPSED_TIME  .UpdateValue (  _LASTTIME ) ;
                                            REMAINING_TIME  .UpdateValue (  ARGS.Param3 ) ;
                                            ERROR = (ushort) ( 1 ) ;
                                            
                                        }
                                        
                                        //Compara si el tiempo total es diferente 
                                    if ( (_LASTTOTALTIME != ARGS.Param4 )  )
                                     
                                        {
                                            // Total time is tracked separately, so a change in
                                            // Param4 alone still sets the flag, updates TOTAL_TIME
                                            // and recalculates the bar.
                                            _LASTTOTALTIME  .UpdateValue (  ARGS.Param4 ) ;
                                            TOTAL_TIME  .UpdateValue (  _LASTTOTALTIME ) ;
                                            ERROR = (ushort) ( 1 ) ;
                                            }
                                            
                                        //Si el tiempo ha cambiado entonces actualizo la barra
                                    if ( ERROR  == 1 )
                                     
                                        {
                                            // The helper's result is cast to ushort. If it is
                                            // below 1, that is 0, track information is requested
                                            // again. That request includes a PLAYER_TIME GET, but
                                            // its reply normally carries the same strings as the
                                            // cache, so the flag stays 0 and no further request
                                            // follows unless the time really changed.
                                            ELAPSED_TIME_BAR  .Value = (ushort) ( nioHelper.CalculateProgress( _LASTTIME .ToString() , _LASTTOTALTIME .ToString() ) ) ;
                                            if ( ELAPSED_TIME_BAR  .Value < 1 )
                                            
                                                {
                                                    GETTRACKSTATUS ( __context__ ) ;
                                                    }
                                                
                                            }
                                            
                                        
                                    }
                                    
                                else
                                    {
                                    	if ( ARGS.Param1  == "PLAYER_QUEUE_INFO" )
                                     
                                            {
                                                // Param2 and Param3 are parsed with Atoi and cast to
                                                // ushort; for example "3" and "12" give TRACK 3 and
                                                // TOTAL_TRACKS 12.
                                                TRACK  .Value = (ushort) ( Functions.Atoi( (CrestronString) ARGS .Param2 ) ) ;
                                                TOTAL_TRACKS  .Value = (ushort) ( Functions.Atoi( (CrestronString) ARGS .Param3 ) ) ;
                                                }
                                                
                                        else
                                            {
                                            	if ( ARGS.Param1  == "PLAYER_PLAYLIST_NAME" )
                                             
                                                    {
                                                        // Passed through nioHelper.ConvertToASCII before
                                                        // output, as title, artist and album are further
                                                        // down.
                                                        PLAYLIST_NAME_FB  .UpdateValue ( nioHelper.ConvertToASCII(ARGS .Param2 .ToString()) ) ;
                                                        }
                                                        
                                                else
                                                    {
                                                    	if ( ARGS.Param1  == "PLAYER_PLAY_MODE" )
                                                     
                                                            {
                                                            	// SEQUENTIAL and RANDOM each set their own output
                                                            	// high and the other low, and update _MODERANDOM.
                                                            	// Any other string leaves the outputs and the cached
                                                            	// value unchanged.
                                                            	if ( ARGS.Param2  == "SEQUENTIAL" )
                                                             
                                                                    {
                                                                        MODE_RANDOM_FB  .Value = (ushort) ( 0 ) ;
                                                                        MODE_SEQUENTIAL_FB  .Value = (ushort) ( 1 ) ;
                                                                        _MODERANDOM = (ushort) ( 0 ) ;
                                                                        }
                                                                        
                                                                else
                                                                    {
                                                                    	if ( ARGS.Param2  == "RANDOM" )
                                                                     
                                                                            {
                                                                                MODE_SEQUENTIAL_FB  .Value = (ushort) ( 0 ) ;
                                                                                MODE_RANDOM_FB  .Value = (ushort) ( 1 ) ;
                                                                                _MODERANDOM = (ushort) ( 1 ) ;
                                                                                }
                                                                            
                                                                        }
                                                                    
                                                                }
                                                                
                                                        else
                                                            {
                                                            	if ( ARGS.Param1  == "PLAYER_REPEAT_MODE" )
                                                             
                                                                    {
                                                                    	// Both the underscored and the run-together spelling
                                                                    	// of each repeat mode are accepted. Each branch
                                                                    	// clears the other two digital outputs, sets its
                                                                    	// own, and writes the same 0, 1 or 2 to
                                                                    	// MODE_REPEAT_FB and _MODEREPEAT. An unrecognised
                                                                    	// value leaves all of them as they were.
                                                                    	if ( ((ARGS.Param2  == "PLAY_ALL") || (ARGS.Param2  == "PLAYALL")) )
                                                                     
                                                                            {
                                                                                MODE_REPEAT_ONE_FB  .Value = (ushort) ( 0 ) ;
                                                                                MODE_REPEAT_ALL_FB  .Value = (ushort) ( 0 ) ;
                                                                                MODE_PLAY_ALL_FB  .Value = (ushort) ( 1 ) ;
                                                                                MODE_REPEAT_FB  .Value = (ushort) ( 0 ) ;
                                                                                _MODEREPEAT = (ushort) ( 0 ) ;
                                                                                }
                                                                                
                                                                        else
                                                                            {
                                                                            	if ( ((ARGS.Param2  == "REPEAT_ALL") || (ARGS.Param2  == "REPEATALL")) )
                                                                             
                                                                                    {
                                                                                        MODE_REPEAT_ONE_FB  .Value = (ushort) ( 0 ) ;
                                                                                        MODE_PLAY_ALL_FB  .Value = (ushort) ( 0 ) ;
                                                                                        MODE_REPEAT_ALL_FB  .Value = (ushort) ( 1 ) ;
                                                                                        MODE_REPEAT_FB  .Value = (ushort) ( 1 ) ;
                                                                                        _MODEREPEAT = (ushort) ( 1 ) ;
                                                                                        }
                                                                                        
                                                                                else
                                                                                    {
                                                                                    	if ( ((ARGS.Param2  == "REPEAT_ONE") || (ARGS.Param2  == "REPEATONE")) )
                                                                                     
                                                                                            {
                                                                                                MODE_REPEAT_ALL_FB  .Value = (ushort) ( 0 ) ;
                                                                                                MODE_PLAY_ALL_FB  .Value = (ushort) ( 0 ) ;
                                                                                                MODE_REPEAT_ONE_FB  .Value = (ushort) ( 1 ) ;
                                                                                                MODE_REPEAT_FB  .Value = (ushort) ( 2 ) ;
                                                                                                _MODEREPEAT = (ushort) ( 2 ) ;
                                                                                                }
                                                                                            
                                                                                        }
                                                                                    
                                                                                }
                                                                                
                                                                        }
                                                                        
                                                                else
                                                                    {
                                                                    	if ( ARGS.Param1  == "PLAYER_FADE_MODE" )
                                                                     
                                                                            {
                                                                            	// "NONE" turns fade off, and "XFADE" or "FADE" turns
                                                                            	// it on. This class itself only ever sends "XFADE",
                                                                            	// but both spellings are accepted in replies. Any
                                                                            	// other value changes nothing.
                                                                            	if ( ARGS.Param2  == "NONE" )
                                                                             
                                                                                    {
                                                                                        TRANSITION_FADE_FB  .Value = (ushort) ( 0 ) ;
                                                                                        TRANSITION_NONE_FB  .Value = (ushort) ( 1 ) ;
                                                                                        _TRANSITIONFADE = (ushort) ( 0 ) ;
                                                                                        }
                                                                                        
                                                                                else
                                                                                    {
                                                                                    	if ( ((ARGS.Param2  == "XFADE") || (ARGS.Param2  == "FADE")) )
                                                                                     
                                                                                            {
                                                                                                TRANSITION_NONE_FB  .Value = (ushort) ( 0 ) ;
                                                                                                TRANSITION_FADE_FB  .Value = (ushort) ( 1 ) ;
                                                                                                _TRANSITIONFADE = (ushort) ( 1 ) ;
                                                                                                }
                                                                                            
                                                                                        }
                                                                                    
                                                                                }
                                                                                
                                                                        else
                                                                            {
                                                                            	if ( ARGS.Param1  == "PLAYER_ITEM_TAGS" )
                                                                             
                                                                                    {
                                                                                        // Title, artist and album arrive in Param2 to
                                                                                        // Param4, and each is ASCII-converted before output.
                                                                                        TITLE_FB  .UpdateValue ( nioHelper.ConvertToASCII(ARGS .Param2 .ToString()) ) ;
                                                                                        ARTIST_FB  .UpdateValue ( nioHelper.ConvertToASCII(ARGS .Param3 .ToString()) ) ;
                                                                                        ALBUM_FB  .UpdateValue ( nioHelper.ConvertToASCII(ARGS .Param4 .ToString()) ) ;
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
            finally { ObjectFinallyHandler(); }
                        
        }


        //-----------------------------------
        private void INIT(SplusExecutionContext __context__)
        {
            // Runs once, from FunctionMain, after MODULE exists. A second call would attach each
            // handler again, so every reply and subscribed event would be handled twice.
            NAMEMODULE.UpdateValue ( GetSymbolReferenceName() ) ; 
            
            // The result of RegisterModule is written to INITIALIZED_FB. If RegisterModule throws,
            // the exception reaches FunctionMain's catch, and the output, the handlers and the
            // subscriptions are all left unset.
            if ( NAMEMODULE  == "" )
            { 
                //Nombre por defecto
                NAMEMODULE  .UpdateValue ( "PLAYER") ; 
                }
                
            //Inicializamos Modulo
            INITIALIZED_FB  .Value = (ushort) ( MODULE.RegisterModule( NAMEMODULE .ToString() , CORENAME .ToString() ) ) ;
            //  .. Y nos registramos en los eventos
            try
            {
                // Each handler is attached under the shared static lock, which is released in
                // finally even if the attachment throws. Both handlers are attached before any
                // SubscribeCommand call, so they are in place before any subscription is made.
                g_criticalSection.Enter();
                MODULE.ModuleReceived += new EventHandler<CommandEventArgs>(FMODULERECEIVEDEVENT);
            }
            finally { g_criticalSection.Leave(); }
            try
            {
                g_criticalSection.Enter();
                MODULE.OnSusbscribedEvent += new EventHandler(FONSUBSCRIBEDEVENT);
            }
            finally { g_criticalSection.Leave(); }
            
            //Nos Subscribimos a los comandos que necesitamos: le indicamos Module y CommandName
            MODULE.SubscribeCommand("PLAYER_TIME", "", "", "");
            // The eight subscribed names match the eight Param1 values that FMODULERECEIVEDEVENT
            // routes on; a new reply branch there would have a counterpart name in this list.
            MODULE.SubscribeCommand("PLAYER_CONTROL", "", "", "");
            MODULE.SubscribeCommand("PLAYER_PLAYLIST_NAME", "", "", "");
            MODULE.SubscribeCommand("PLAYER_QUEUE_INFO", "", "", "");
            MODULE.SubscribeCommand("PLAYER_PLAY_MODE", "", "", "");
            MODULE.SubscribeCommand("PLAYER_REPEAT_MODE", "", "", "");
            MODULE.SubscribeCommand("PLAYER_FADE_MODE", "", "", "");
            MODULE.SubscribeCommand("PLAYER_ITEM_TAGS", "", "", "");
        }


        //---------------------
        private void SENDSETCOMMAND(SplusExecutionContext __context__, CrestronString PARAM1, CrestronString PARAM2)
        {
            // Does nothing when either string is empty, so an empty command name or value is never
            // sent. Otherwise it sends a SET with PARAM1 as the command name and PARAM2 as its
            // value. The result comes back later as a DATA or ERROR reply, and only that reply
            // changes feedback.
            Command COMMAND = new Command();

            if ((PARAM1 != "") && (PARAM2 != ""))
            {

                COMMAND.Create("SET", PARAM1 .ToString(), PARAM2 .ToString(), "", "", 1, 0, 1);
                MODULE.SendCommand(COMMAND);
                
            }

        }

        //-----------------
        object PLAY_OnPush_0(object __EventInfo__)

        {
            // Every signal handler below has the same shape: cast the event info, start a context,
            // do the work, pass any exception to ObjectCatchHandler, and always finish with
            // ObjectFinallyHandler(__args__). PLAY only sends the SET; PLAY_FB changes when the
            // PLAYER_CONTROL reply arrives.
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 503;
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_CONTROL" , (CrestronString) "PLAY" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //------------------
        object PAUSE_OnPush_1(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 510;
                    // PAUSE_FB changes only when the player's PLAYER_CONTROL reply reports
                    // "PAUSE".
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_CONTROL" , (CrestronString) "PAUSE" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //--------------------
        object PLAY_PAUSE_OnPush_2(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 516;
                    // TOGGLE leaves the choice between play and pause to the player. This class
                    // keeps no cached play state, and the reply sets the feedback.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_CONTROL" , (CrestronString) "TOGGLE" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //------------------
        object NEXT_OnPush_3(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 522;
                    // The SET is sent first and the three GETTRACKSTATUS requests right after it,
                    // without waiting. If a PLAYER_CONTROL reply follows, it calls GETTRACKSTATUS
                    // again.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_CONTROL" , (CrestronString) "NEXT" ) ; 
                    __context__.SourceCodeLine = 523;
                    GETTRACKSTATUS ( __context__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-------------------
        object PREV_OnPush_4(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 528;
                    // Same order as NEXT: the SET for PREV, then the three track-status requests.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_CONTROL" , (CrestronString) "PREV" ) ; 
                    __context__.SourceCodeLine = 529;
                    GETTRACKSTATUS ( __context__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-------------------------
        object MODE_SEQUENTIAL_OnPush_5(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 534;
                    // Sends SEQUENTIAL directly, whatever _MODERANDOM holds.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_PLAY_MODE" , (CrestronString) "SEQUENTIAL" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //--------------------------
        object MODE_RANDOM_OnPush_6(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 539;
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_PLAY_MODE" , (CrestronString) "RANDOM" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //------------------------
        object MODE_TOGGLE_OnPush_7(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 544;
                    // Uses the cached _MODERANDOM: 1 sends SEQUENTIAL and 0 sends RANDOM. Before
                    // the first play-mode reply the cache is 0, so the first press sends RANDOM.
                    if ( Functions.TestForTrue  ( ( _MODERANDOM)  ) ) 
                        { 
                        __context__.SourceCodeLine = 546;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_PLAY_MODE" , (CrestronString) "SEQUENTIAL" ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 550;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_PLAY_MODE" , (CrestronString) "RANDOM" ) ; 
                        } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-------------------------
        object MODE_PLAY_ALL_OnPush_8(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 556;
                    // PLAY_ALL, REPEAT_ALL and REPEAT_ONE are sent with underscores; replies
                    // without them are accepted too.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "PLAY_ALL" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-------------------------
        object MODE_REPEAT_ALL_OnPush_9(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 561;
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "REPEAT_ALL" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //--------------------------
        object MODE_REPEAT_ONE_OnPush_10(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 566;
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "REPEAT_ONE" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-----------------------------
        object MODE_REPEAT_TOGGLE_OnPush_11(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 571;
                    // Steps through the modes: 0 sends REPEAT_ALL, 1 sends REPEAT_ONE, and any
                    // other value (2) sends PLAY_ALL. Starting from play-all, three presses with a
                    // reply after each give repeat-all, then repeat-one, then play-all again.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_MODEREPEAT == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 573;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "REPEAT_ALL" ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 575;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_MODEREPEAT == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 577;
                            SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "REPEAT_ONE" ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 581;
                            SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_REPEAT_MODE" , (CrestronString) "PLAY_ALL" ) ; 
                            } 
                        
                        } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //---------------------------
        object TRANSITION_NONE_OnPush_12(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 589;
                    // Sends NONE directly; TRANSITION_NONE_FB changes only when the fade-mode
                    // reply arrives.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_FADE_MODE" , (CrestronString) "NONE" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-----------------------------
        object TRANSITION_FADE_OnPush_13(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 594;
                    // Sends "XFADE", one of the two spellings FMODULERECEIVEDEVENT treats as fade
                    // on.
                    SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_FADE_MODE" , (CrestronString) "XFADE" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //---------------------------------
        object TRANSITION_TOGGLE_OnPush_14(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 599;
                    // _TRANSITIONFADE 1 sends NONE and 0 sends XFADE. Before any fade-mode reply
                    // the cache is 0, so the first press sends XFADE.
                    if ( Functions.TestForTrue  ( ( _TRANSITIONFADE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 601;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_FADE_MODE" , (CrestronString) "NONE" ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 605;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_FADE_MODE" , (CrestronString) "XFADE" ) ; 
                        } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //------------------------------
        object SUBSCRIBE_TIME_OnPush_15(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 612;
                    // Push subscribes and release unsubscribes, so the PLAYER_TIME stream follows
                    // the level of SUBSCRIBE_TIME. FONSUBSCRIBEDEVENT sends the subscription again
                    // whenever the level is still high.
                    SUBSCRIBETIME ( __context__ , (ushort)( 1 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-----------------------------
        object SUBSCRIBE_TIME_OnRelease_16(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 616;
                    // Release is the only path that sends UNSUBSCRIBE.
                    SUBSCRIBETIME ( __context__ , (ushort)( 0 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //-------------------------------
        object GET_PLAYER_STATUS_OnPush_17(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 622;
                    // The only path to GETALLSTATUS.
                    GETALLSTATUS ( __context__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        //--------------------------
        object PLAYLIST_NAME_OnChange_18(object __EventInfo__)

        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                    __context__.SourceCodeLine = 627;
                    // An empty string is filtered here and again in SENDSETCOMMAND, so clearing
                    // the input sends nothing.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( PLAYLIST_NAME != "" ))  ) 
                        { 
                        __context__.SourceCodeLine = 629;
                        SENDSETCOMMAND ( __context__ , (CrestronString) "PLAYER_PLAYLIST_NAME" , PLAYLIST_NAME ) ; 
                        } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }

        /// <summary>
        /// Sets the four cached fields to 0. Until replies arrive, the toggles therefore act as if
        /// the player were sequential, play-all and without fade. WaitForInitializationComplete
        /// comes before the delay and INIT, so registration and subscriptions start only after that
        /// wait returns. Any exception, including one from INIT, goes to ObjectCatchHandler.
        /// </summary>
        public override object FunctionMain (  object __obj__ )
        {
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                    __context__.SourceCodeLine = 659;
                    _PLAYERTIME = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 660;
                    _MODERANDOM = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 661;
                    _MODEREPEAT = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 662;
                    _TRANSITIONFADE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 665;
                    WaitForInitializationComplete ( ) ; 
                    __context__.SourceCodeLine = 671;
                    // Pauses with Functions.Delay before INIT registers the module.
                    Functions.Delay (  (int) ( 15 ) ) ; 
                    __context__.SourceCodeLine = 672;
                    INIT (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        /// <summary>
        /// Builds the internal strings, creates each signal with its index, and adds it to the
        /// matching framework list under the same index. Then it attaches the handlers and sets up
        /// NVRAM. SUBSCRIBE_TIME is the only input with both a push and a release handler, and
        /// PLAYLIST_NAME is the only one using OnSerialChange.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            // Both time caches hold 12 characters; NAMEMODULE and _ERROR__DOLLAR__ below hold 255.
            _LASTTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 12, this );
            _LASTTOTALTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 12, this );
            NAMEMODULE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            _ERROR__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            PLAY_PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( PLAY_PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY_PAUSE__DigitalInput__, PLAY_PAUSE );
            NEXT = new Crestron.Logos.SplusObjects.DigitalInput( NEXT__DigitalInput__, this );
            m_DigitalInputList.Add( NEXT__DigitalInput__, NEXT );
            PREV = new Crestron.Logos.SplusObjects.DigitalInput( PREV__DigitalInput__, this );
            m_DigitalInputList.Add( PREV__DigitalInput__, PREV );
            MODE_SEQUENTIAL = new Crestron.Logos.SplusObjects.DigitalInput( MODE_SEQUENTIAL__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_SEQUENTIAL__DigitalInput__, MODE_SEQUENTIAL );
            MODE_RANDOM = new Crestron.Logos.SplusObjects.DigitalInput( MODE_RANDOM__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_RANDOM__DigitalInput__, MODE_RANDOM );
            MODE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MODE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_TOGGLE__DigitalInput__, MODE_TOGGLE );
            TRANSITION_FADE = new Crestron.Logos.SplusObjects.DigitalInput( TRANSITION_FADE__DigitalInput__, this );
            m_DigitalInputList.Add( TRANSITION_FADE__DigitalInput__, TRANSITION_FADE );
            TRANSITION_NONE = new Crestron.Logos.SplusObjects.DigitalInput( TRANSITION_NONE__DigitalInput__, this );
            m_DigitalInputList.Add( TRANSITION_NONE__DigitalInput__, TRANSITION_NONE );
            TRANSITION_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( TRANSITION_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( TRANSITION_TOGGLE__DigitalInput__, TRANSITION_TOGGLE );
            MODE_PLAY_ALL = new Crestron.Logos.SplusObjects.DigitalInput( MODE_PLAY_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_PLAY_ALL__DigitalInput__, MODE_PLAY_ALL );
            MODE_REPEAT_ALL = new Crestron.Logos.SplusObjects.DigitalInput( MODE_REPEAT_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_REPEAT_ALL__DigitalInput__, MODE_REPEAT_ALL );
            MODE_REPEAT_ONE = new Crestron.Logos.SplusObjects.DigitalInput( MODE_REPEAT_ONE__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_REPEAT_ONE__DigitalInput__, MODE_REPEAT_ONE );
            MODE_REPEAT_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MODE_REPEAT_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( MODE_REPEAT_TOGGLE__DigitalInput__, MODE_REPEAT_TOGGLE );
            GET_PLAYER_STATUS = new Crestron.Logos.SplusObjects.DigitalInput( GET_PLAYER_STATUS__DigitalInput__, this );
            m_DigitalInputList.Add( GET_PLAYER_STATUS__DigitalInput__, GET_PLAYER_STATUS );
            SUBSCRIBE_TIME = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE_TIME__DigitalInput__, this );
            m_DigitalInputList.Add( SUBSCRIBE_TIME__DigitalInput__, SUBSCRIBE_TIME );
            
            INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
            PLAY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PLAY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAY_FB__DigitalOutput__, PLAY_FB );
            PAUSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAUSE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAUSE_FB__DigitalOutput__, PAUSE_FB );
            MODE_SEQUENTIAL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_SEQUENTIAL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_SEQUENTIAL_FB__DigitalOutput__, MODE_SEQUENTIAL_FB );
            MODE_RANDOM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_RANDOM_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_RANDOM_FB__DigitalOutput__, MODE_RANDOM_FB );
            TRANSITION_FADE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TRANSITION_FADE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TRANSITION_FADE_FB__DigitalOutput__, TRANSITION_FADE_FB );
            TRANSITION_NONE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TRANSITION_NONE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TRANSITION_NONE_FB__DigitalOutput__, TRANSITION_NONE_FB );
            MODE_PLAY_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_PLAY_ALL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_PLAY_ALL_FB__DigitalOutput__, MODE_PLAY_ALL_FB );
            MODE_REPEAT_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_REPEAT_ALL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_REPEAT_ALL_FB__DigitalOutput__, MODE_REPEAT_ALL_FB );
            MODE_REPEAT_ONE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_REPEAT_ONE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_REPEAT_ONE_FB__DigitalOutput__, MODE_REPEAT_ONE_FB );
            
            MODE_REPEAT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MODE_REPEAT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MODE_REPEAT_FB__AnalogSerialOutput__, MODE_REPEAT_FB );
            TRACK = new Crestron.Logos.SplusObjects.AnalogOutput( TRACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TRACK__AnalogSerialOutput__, TRACK );
            TOTAL_TRACKS = new Crestron.Logos.SplusObjects.AnalogOutput( TOTAL_TRACKS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TOTAL_TRACKS__AnalogSerialOutput__, TOTAL_TRACKS );
            ELAPSED_TIME_BAR = new Crestron.Logos.SplusObjects.AnalogOutput( ELAPSED_TIME_BAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ELAPSED_TIME_BAR__AnalogSerialOutput__, ELAPSED_TIME_BAR );
            
            // 255 is the buffer size of the playlist-name input.
            PLAYLIST_NAME = new Crestron.Logos.SplusObjects.StringInput( PLAYLIST_NAME__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( PLAYLIST_NAME__AnalogSerialInput__, PLAYLIST_NAME );
            
            ERROR__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
            PLAYLIST_NAME_FB = new Crestron.Logos.SplusObjects.StringOutput( PLAYLIST_NAME_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAYLIST_NAME_FB__AnalogSerialOutput__, PLAYLIST_NAME_FB );
            TITLE_FB = new Crestron.Logos.SplusObjects.StringOutput( TITLE_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TITLE_FB__AnalogSerialOutput__, TITLE_FB );
            ARTIST_FB = new Crestron.Logos.SplusObjects.StringOutput( ARTIST_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ARTIST_FB__AnalogSerialOutput__, ARTIST_FB );
            ALBUM_FB = new Crestron.Logos.SplusObjects.StringOutput( ALBUM_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALBUM_FB__AnalogSerialOutput__, ALBUM_FB );
            ELAPSED_TIME = new Crestron.Logos.SplusObjects.StringOutput( ELAPSED_TIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ELAPSED_TIME__AnalogSerialOutput__, ELAPSED_TIME );
            REMAINING_TIME = new Crestron.Logos.SplusObjects.StringOutput( REMAINING_TIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( REMAINING_TIME__AnalogSerialOutput__, REMAINING_TIME );
            TOTAL_TIME = new Crestron.Logos.SplusObjects.StringOutput( TOTAL_TIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TOTAL_TIME__AnalogSerialOutput__, TOTAL_TIME );
            
            // CORENAME is read only in INIT, through ToString, when RegisterModule is called.
            CORENAME = new Crestron.Logos.SplusObjects.StringParameter( CORENAME__Parameter__, this );
            m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
            
            
            // One push handler for each digital input except SUBSCRIBE_TIME, which also has a
            // release handler. An input without an entry here would do nothing when pushed.
            PLAY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_OnPush_0, false ) );
            
            PAUSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_OnPush_1, false ) );
            
            PLAY_PAUSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_PAUSE_OnPush_2, false ) );
            
            NEXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NEXT_OnPush_3, false ) );
            
            PREV.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PREV_OnPush_4, false ) );
            
            MODE_SEQUENTIAL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_SEQUENTIAL_OnPush_5, false ) );
            
            MODE_RANDOM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_RANDOM_OnPush_6, false ) );
            
            MODE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_TOGGLE_OnPush_7, false ) );
            
            MODE_PLAY_ALL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_PLAY_ALL_OnPush_8, false ) );
            
            MODE_REPEAT_ALL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_REPEAT_ALL_OnPush_9, false ) );
            
            MODE_REPEAT_ONE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_REPEAT_ONE_OnPush_10, false ) );
            
            MODE_REPEAT_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODE_REPEAT_TOGGLE_OnPush_11, false ) );
            
            TRANSITION_NONE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRANSITION_NONE_OnPush_12, false ) );
            
            TRANSITION_FADE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRANSITION_FADE_OnPush_13, false ) );
            
            TRANSITION_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRANSITION_TOGGLE_OnPush_14, false ) );
            
            SUBSCRIBE_TIME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_TIME_OnPush_15, false ) );
            
            // Pairs with the push handler above, so both edges of SUBSCRIBE_TIME reach
            // SUBSCRIBETIME.
            SUBSCRIBE_TIME.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_TIME_OnRelease_16, false ) );
            
            GET_PLAYER_STATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GET_PLAYER_STATUS_OnPush_17, false ) );
            
            // Any change of the serial input, including one to an empty string, calls the handler,
            // which then filters out the empty string.
            PLAYLIST_NAME.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYLIST_NAME_OnChange_18, false ) );
            
            
            // The empty NVRAM structure is populated and assigned to the base NVRAM property as
            // the last initialisation step.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Creates MODULE. INIT, every SendCommand and both event subscriptions depend on this
        /// object, so INIT must not run before it exists.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            MODULE  = new ModuleBase();
            
            
        }
        
        /// <summary>
        /// Passes instance name, reference ID and encoding to SplusObject; all other setup happens
        /// in the two initialise overrides.
        /// </summary>
        public UserModuleClass_TORRELOR ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a bool.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() { }
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int  WaitForMutex() 
            { 
                if( base.WaitForMutex() )
                     return 1;
                else
                     return 0;
            }
        }
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, the integer form of a null test.
        /// </summary>
        public int IsNull ( object obj ) { return (obj == null) ? 1 : 0; }
        
        
        /// <summary>
        /// NVRAM structure with no fields; the class only constructs it.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        };
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bools; Wait passes its
        /// timeout straight to the base class.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public void Close() { base.Close(); }
            
            public int Reset() { return (base.Reset() == true) ? 1 : 0; }
            
            public int Set() { return (base.Set() == true) ? 1 : 0; }
            
            public int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
            
            public __CEvent__() { }
        }
        
    }
}
