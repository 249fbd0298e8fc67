/*
 * Turns control signals into CR LF terminated ASCII commands for a matrix switcher, each written
 * to the single TX_MATRIX string output. LogosSplusInitialize builds every signal and parameter
 * and registers each under its index constant. Only after that does it attach the push and change
 * handlers, so it has to run before any event can be handled. The array handlers learn which
 * element fired from the 1-based last-modified index and format it as two digits, so element 5
 * becomes "05". The handlers write no fields; each builds its strings in locals and sends one
 * command per event.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_BG_UHD_88M
{
    public class UserModuleClass_BG_UHD_88M : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// RX_MATRIX sits at analog/serial input 0 and the eight OUTPUT elements start at base 1,
        /// so they take indexes 1 to 8.
        /// </summary>
        const uint RX_MATRIX__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital indexes run LOGIN_DRIVER 0, POWER_ON 1, POWER_OFF 2, STORE_PRESET 3 to 18 and
        /// RECALL_PRESET 19 to 34. They must not overlap, because each one is a key in
        /// m_DigitalInputList.
        /// </summary>
        const uint LOGIN_DRIVER__DigitalInput__ = 0;
        const uint POWER_ON__DigitalInput__ = 1;
        const uint POWER_OFF__DigitalInput__ = 2;
        const uint STORE_PRESET__DigitalInput__ = 3;
        const uint RECALL_PRESET__DigitalInput__ = 19;
        const uint OUTPUT__AnalogSerialInput__ = 1;
        const uint TX_MATRIX__AnalogSerialOutput__ = 0;
        /// <summary>
        /// USERNAME and PASSWORD are keys 10 and 11 in m_ParameterList.
        /// </summary>
        const uint USERNAME__Parameter__ = 10;
        const uint PASSWORD__Parameter__ = 11;
        StringInput RX_MATRIX;
        DigitalInput LOGIN_DRIVER;
        DigitalInput POWER_ON;
        DigitalInput POWER_OFF;
        InOutArray<DigitalInput> STORE_PRESET;
        InOutArray<DigitalInput> RECALL_PRESET;
        InOutArray<AnalogInput> OUTPUT;
        StringOutput TX_MATRIX;
        StringParameter USERNAME;
        StringParameter PASSWORD;
        SplusNVRAM _SplusNVRAM;
        object LOGIN_DRIVER_OnPush_0(Object __EventInfo__)
        
            { 
            try
            {
                SignalEventArgs e = (SignalEventArgs)__EventInfo__;
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
                __context__.SourceCodeLine = 161;
                // Sends the username and then the password as one string, each ending in CR LF.
                // For example, user "a" and password "b" give "a\r\nb\r\n".
                MakeString ( TX_MATRIX, "{0}\r\n{1}\r\n", USERNAME , PASSWORD ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object POWER_ON_OnPush_1(Object __EventInfo__)
    
        { 
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 168;
            // The power commands are fixed strings with no formatting, unlike the preset and
            // routing commands below.
            TX_MATRIX  .UpdateValue ( "PON\r\n"  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__EventInfo__); }
        return this;
        
    }
    
object POWER_OFF_OnPush_2(Object __EventInfo__)

    { 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 173;
        TX_MATRIX  .UpdateValue ( "POFF\r\n"  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

object STORE_PRESET_OnChange_3(Object __EventInfo__)

    { 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        UInt16 Z = 0;
        CrestronString PRESET;
        PRESET  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 188;
        // The index is 1-based because the array elements are stored at i+1, so Z runs from 1 to
        // 16.
        Z = (UInt16) ( Functions.GetLastModifiedArrayIndex( e ) ) ; 
        __context__.SourceCodeLine = 189;
        // Values below 10 get a leading zero so the preset number is always two digits. Z=7 gives
        // "07" and the command "SMAP07", while Z=16 gives "SMAP16".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Z < 10))  ) ) 
            { 
            __context__.SourceCodeLine = 189;
            PRESET  .UpdateValue ( "0" + Functions.ItoA (  (int) ( Z ) )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 190;
            PRESET  .UpdateValue ( Functions.ItoA (  (int) ( Z ) )  ) ; 
            } 
        
        __context__.SourceCodeLine = 191;
        MakeString ( TX_MATRIX, "SMAP{0}\r\n", PRESET ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Works like the store handler but sends "LMAP". It uses the same padding rule, so element 3
/// produces "LMAP03".
/// </summary>
object RECALL_PRESET_OnChange_4(Object __EventInfo__)

    { 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        UInt16 PRES = 0;
        CrestronString PRESET;
        PRESET  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 199;
        PRES = (UInt16) ( Functions.GetLastModifiedArrayIndex( e ) ) ; 
        __context__.SourceCodeLine = 200;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PRES < 10))  ) ) 
            { 
            __context__.SourceCodeLine = 200;
            PRESET  .UpdateValue ( "0" + Functions.ItoA (  (int) ( PRES ) )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 201;
            PRESET  .UpdateValue ( Functions.ItoA (  (int) ( PRES ) )  ) ; 
            } 
        
        __context__.SourceCodeLine = 202;
        MakeString ( TX_MATRIX, "LMAP{0}\r\n", PRESET ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

object OUTPUT_OnChange_5(Object __EventInfo__)

    { 
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        UInt16 IN = 0;
        CrestronString INPUT;
        CrestronString OUT;
        INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        OUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 210;
        // IN is the output number, from 1 to 8. Since it is always below 10, OUT always takes the
        // padded "0N" form.
        IN = (UInt16) ( Functions.GetLastModifiedArrayIndex( e ) ) ; 
        __context__.SourceCodeLine = 211;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IN < 10))  ) ) 
            { 
            __context__.SourceCodeLine = 211;
            OUT  .UpdateValue ( "0" + Functions.ItoA (  (int) ( IN ) )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 212;
            OUT  .UpdateValue ( Functions.ItoA (  (int) ( IN ) )  ) ; 
            } 
        
        __context__.SourceCodeLine = 213;
        // The analog value on that output selects the input: values 0 to 9 are padded to two
        // digits, 99 becomes "00", and any other value is sent in plain decimal.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT[ IN ].UshortValue < 10))  ) ) 
            { 
            __context__.SourceCodeLine = 213;
            INPUT  .UpdateValue ( "0" + Functions.ItoA (  (int) ( OUTPUT[ IN ] .UshortValue ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 214;
            // The value 99 is checked before the plain decimal case, so it is sent as input "00"
            // rather than "99".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT[ IN ].UshortValue == 99))  ) ) 
                { 
                __context__.SourceCodeLine = 214;
                INPUT  .UpdateValue ( "00"  ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 215;
                INPUT  .UpdateValue ( Functions.ItoA (  (int) ( OUTPUT[ IN ] .UshortValue ) )  ) ; 
                }
            
            }
            
        __context__.SourceCodeLine = 216;
        // Builds the route command from the output and input strings. Output 3 set to 4 gives
        // "P03I04", and output 3 set to 99 gives "P03I00".
        MakeString ( TX_MATRIX, "P{0}I{1}\r\n", OUT , INPUT ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

public override void LogosSplusInitialize()
{
    // This socket info object only supplies the ResolveHostName delegate to
    // InitialParametersClass.
    SocketInfo __socketinfo__ = new SocketInfo( 1,  this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    LOGIN_DRIVER = new DigitalInput( LOGIN_DRIVER__DigitalInput__, this );
    m_DigitalInputList.Add( LOGIN_DRIVER__DigitalInput__, LOGIN_DRIVER );
    
    POWER_ON = new DigitalInput( POWER_ON__DigitalInput__, this );
    m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
    
    POWER_OFF = new DigitalInput( POWER_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
    
    STORE_PRESET = new InOutArray<DigitalInput>( 16, this );
    for( uint i = 0; i < 16; i++ )
    {
        // Element i+1 gets signal index base+i, with the array's base index as its group.
        // STORE_PRESET[1] is therefore digital input 3.
        STORE_PRESET[i+1] = new DigitalInput( STORE_PRESET__DigitalInput__ + i, STORE_PRESET__DigitalInput__, this );
        m_DigitalInputList.Add( STORE_PRESET__DigitalInput__ + i, STORE_PRESET[i+1] );
    }
    
    RECALL_PRESET = new InOutArray<DigitalInput>( 16, this );
    for( uint i = 0; i < 16; i++ )
    {
        RECALL_PRESET[i+1] = new DigitalInput( RECALL_PRESET__DigitalInput__ + i, RECALL_PRESET__DigitalInput__, this );
        m_DigitalInputList.Add( RECALL_PRESET__DigitalInput__ + i, RECALL_PRESET[i+1] );
    }
    
    // OUTPUT has 8 elements, matching the 1 to 8 range the route handler pads.
    OUTPUT = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        OUTPUT[i+1] = new AnalogInput( OUTPUT__AnalogSerialInput__ + i, OUTPUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( OUTPUT__AnalogSerialInput__ + i, OUTPUT[i+1] );
    }
    
    // RX_MATRIX accepts strings of up to 255 characters. No handler is attached to it here.
    RX_MATRIX = new StringInput( RX_MATRIX__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( RX_MATRIX__AnalogSerialInput__, RX_MATRIX );
    
    TX_MATRIX = new StringOutput( TX_MATRIX__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX_MATRIX__AnalogSerialOutput__, TX_MATRIX );
    
    USERNAME = new StringParameter( USERNAME__Parameter__, this );
    m_ParameterList.Add( USERNAME__Parameter__, USERNAME );
    
    PASSWORD = new StringParameter( PASSWORD__Parameter__, this );
    m_ParameterList.Add( PASSWORD__Parameter__, PASSWORD );
    
    // Handlers are attached only after every signal object has been created and registered, since
    // each Add call needs the signal to exist.
    LOGIN_DRIVER.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOGIN_DRIVER_OnPush_0, false ) );
    POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_1, false ) );
    POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_2, false ) );
    // Preset elements use OnDigitalChange rather than OnDigitalPush, so the handler runs on every
    // transition of an element. Every element shares the same handler, which uses the
    // last-modified index to tell them apart.
    for( uint i = 0; i < 16; i++ )
        STORE_PRESET[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( STORE_PRESET_OnChange_3, false ) );
        
    for( uint i = 0; i < 16; i++ )
        RECALL_PRESET[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( RECALL_PRESET_OnChange_4, false ) );
        
    for( uint i = 0; i < 8; i++ )
        OUTPUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_OnChange_5, false ) );
        
    // The NVRAM structure is filled in and then handed to the base class through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
}

public UserModuleClass_BG_UHD_88M ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}





/// <summary>
/// Returns an S+ style integer, 1 for null and 0 otherwise, rather than a bool.
/// </summary>
public int IsNull ( object obj )
{
    return (obj == null) ? 1 : 0;
}

/// <summary>
/// This structure declares no members, so it holds no values for NVRAM to store.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    
    
    public void Close() { base.Close(); }
    
    /// <summary>
    /// These wrappers turn the base class bool results into 1 or 0 integers for S+ callers. Close
    /// is passed straight through.
    /// </summary>
    public int Reset() { return base.Reset() ? 1 : 0; }
    
    
    public int Set() { return base.Set() ? 1 : 0; }
    
    
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    
}

public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    
    public void Close() { base.Close(); }
    
    public void ReleaseMutex() { base.ReleaseMutex(); }
    
    /// <summary>
    /// Returns 1 when the mutex is acquired and 0 when it is not. ReleaseMutex should follow only a
    /// successful wait.
    /// </summary>
    public int WaitForMutex()
    { 
        return base.WaitForMutex() ? 1 : 0; 
    }
}

}
}
