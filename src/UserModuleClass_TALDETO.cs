/*
 * Translates between one serial device connection and a main output plus eight numbered zone
 * serial channels. Text typed into any of the eight zone inputs is wrapped in a zone-tagged
 * bracket frame and sent out on the device transmit output. Text arriving on the device receive
 * buffer is split into replies. Port-tagged bracketed replies go to the zone output picked by a
 * digit in the reply. Other complete lines go to the main output. LogosSplusInitialize builds and
 * registers every input, output and change handler, and FunctionMain then waits for initialization
 * to complete.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_TALDETO
{
public class UserModuleClass_TALDETO : SplusObject
{
    static CCriticalSection g_criticalSection = new CCriticalSection();
    
    
    
    /// <summary>
    /// Serial input slots: slot 0 is the device receive buffer and slots 1 to 8 are the eight zone
    /// inputs, in zone order.
    /// </summary>
    private const uint FROM_DEVICE_RX__DOLLAR____AnalogSerialInput__ = 0;
    private const uint TO_RS232_ZONE_1__DOLLAR____AnalogSerialInput__ = 1;
    private const uint TO_RS232_ZONE_2__DOLLAR____AnalogSerialInput__ = 2;
    private const uint TO_RS232_ZONE_3__DOLLAR____AnalogSerialInput__ = 3;
    private const uint TO_RS232_ZONE_4__DOLLAR____AnalogSerialInput__ = 4;
    private const uint TO_RS232_ZONE_5__DOLLAR____AnalogSerialInput__ = 5;
    private const uint TO_RS232_ZONE_6__DOLLAR____AnalogSerialInput__ = 6;
    private const uint TO_RS232_ZONE_7__DOLLAR____AnalogSerialInput__ = 7;
    private const uint TO_RS232_ZONE_8__DOLLAR____AnalogSerialInput__ = 8;
    /// <summary>
    /// Serial output slots: 0 goes to the device, 1 is the main output, and the zone outputs start
    /// at 2 and take slots 2 to 9.
    /// </summary>
    private const uint TO_DEVICE_TX__DOLLAR____AnalogSerialOutput__ = 0;
    private const uint TO_MAIN___DOLLAR____AnalogSerialOutput__ = 1;
    private const uint FROM_RS232_ZONE__DOLLAR____AnalogSerialOutput__ = 2;
    private BufferInput FROM_DEVICE_RX__DOLLAR__;
    private BufferInput TO_RS232_ZONE_1__DOLLAR__;
    private BufferInput TO_RS232_ZONE_2__DOLLAR__;
    private BufferInput TO_RS232_ZONE_3__DOLLAR__;
    private BufferInput TO_RS232_ZONE_4__DOLLAR__;
    private BufferInput TO_RS232_ZONE_5__DOLLAR__;
    private BufferInput TO_RS232_ZONE_6__DOLLAR__;
    private BufferInput TO_RS232_ZONE_7__DOLLAR__;
    private BufferInput TO_RS232_ZONE_8__DOLLAR__;
    private StringOutput TO_DEVICE_TX__DOLLAR__;
    private StringOutput TO_MAIN___DOLLAR__;
    /// <summary>
    /// Indexed 1 to 8 by zone number, so element n is bound to output slot n + 1.
    /// </summary>
    private InOutArray<StringOutput> FROM_RS232_ZONE__DOLLAR__;
    private CrestronString SJUNK__DOLLAR__;
    /// <summary>
    /// Holds the leading part of a port reply, up to and including its first "[", stripped off
    /// before the rest is forwarded; it is created with room for 20 characters.
    /// </summary>
    private CrestronString STEMP__DOLLAR__;
    private CrestronString IN__DOLLAR__;
    private ushort NLEN = 0;
    private ushort NSTART = 0;
    /// <summary>
    /// Zone number read from a port reply; used only as the index into the zone output array.
    /// </summary>
    private ushort NZONE = 0;
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { ; }
        
        
        
    };
    /// <summary>
    /// Assigned to the base NVRAM property at the end of LogosSplusInitialize; the structure
    /// declares no members.
    /// </summary>
    private SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps the event so Reset, Set and Wait return 1 or 0 instead of a bool.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return (base.Reset() == true) ? 1 : 0; }
        public new int Set() { return (base.Set() == true) ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps the mutex so WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return (base.WaitForMutex() == true) ? 1 : 0; }
    }
    
    
    /// <summary>
    /// Runs on each change of the device receive buffer. It forwards only complete text, and every
    /// branch that forwards anything clears the whole buffer afterwards. Data after the first
    /// forwarded reply in the same buffer is therefore lost.
    /// </summary>
    object FROM_DEVICE_RX__DOLLAR___OnChange_0( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 30;
            // A bracket followed by CR LF marks a complete bracketed reply. Without it, the buffer
            // is left as is so that a later change can complete it.
            if ( Functions.TestForTrue  ( ( Functions.Find( "]\r\n" , FROM_DEVICE_RX__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 32;
                // The match ignores case and may fall anywhere in the buffer, but the zone digit
                // below is always read from a fixed position counted from the buffer start.
                if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "#*PORT" , FROM_DEVICE_RX__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 34;
                    // Takes the single character at position 7, counting from 1. For a buffer of
                    // "#*PORT3[abc]\r\n", that character is "3", so NZONE becomes 3.
                    NZONE = (ushort) ( Functions.Atoi( Functions.Mid( FROM_DEVICE_RX__DOLLAR__ , 7 , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 35;
                    // Remove cuts everything through the first "[" out of the buffer. In the
                    // example, "#*PORT3[" moves into STEMP$ and "abc]\r\n" stays behind.
                    STEMP__DOLLAR__ . UpdateValue ( Functions.Remove ( Functions.Find( "[" , FROM_DEVICE_RX__DOLLAR__ ) , FROM_DEVICE_RX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 36;
                    // Drops the last three characters, the closing "]\r\n". In the example, the
                    // 6-character remainder gives Left(6 - 3) = "abc" on zone output 3.
                    FROM_RS232_ZONE__DOLLAR__[ NZONE ]. UpdateValue ( Functions.Left ( FROM_DEVICE_RX__DOLLAR__ ,  (int) ( Functions.Length( FROM_DEVICE_RX__DOLLAR__ ) - 3 ) )  ) ; 
                    __context__.SourceCodeLine = 37;
                    // Clears whatever follows, so the next reply starts from an empty buffer.
                    Functions.ClearBuffer ( FROM_DEVICE_RX__DOLLAR__ ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 39;
                    // A bracketed reply that mentions RS232 but carries no port tag is dropped,
                    // not sent to the main output. Other bracketed replies are complete lines and
                    // go to the main output like any other.
                    if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "RS232" , FROM_DEVICE_RX__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 41;
                        Functions.ClearBuffer ( FROM_DEVICE_RX__DOLLAR__ ) ; 
                        } 
                    
                    else 
                        { 
                        // Remove returns the text up to and including the first CR LF, so the main
                        // output receives that line with its line ending still on it.
                        TO_MAIN___DOLLAR__  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_DEVICE_RX__DOLLAR__ )  ) ; 
                        Functions.ClearBuffer ( FROM_DEVICE_RX__DOLLAR__ ) ; 
                        } 
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 44;
                // With no bracketed terminator, any CR-terminated line counts as a plain reply; a
                // buffer without CR LF waits for more data.
                if ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_DEVICE_RX__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 46;
                    // Only the first line is forwarded; the clear below discards any further lines
                    // already in the buffer.
                    TO_MAIN___DOLLAR__  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_DEVICE_RX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 47;
                    Functions.ClearBuffer ( FROM_DEVICE_RX__DOLLAR__ ) ; 
                    } 
                
                }
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Runs each time zone 1 input changes. It sends the whole buffered text to the device in one
    /// frame and then empties the buffer, so the next change starts a new command.
    /// </summary>
    object TO_RS232_ZONE_1__DOLLAR___OnChange_1( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 53;
            // For zone 1 input "PWR ON", the device output receives "RS232zone1[PWR ON]\r". The
            // zone number in the frame is fixed per handler.
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone1[{0}]\r", TO_RS232_ZONE_1__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 54;
            // Without this clear, the next change would resend the earlier text together with the
            // new text.
            Functions.ClearBuffer ( TO_RS232_ZONE_1__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone2".
    /// </summary>
    object TO_RS232_ZONE_2__DOLLAR___OnChange_2( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 59;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone2[{0}]\r", TO_RS232_ZONE_2__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 60;
            Functions.ClearBuffer ( TO_RS232_ZONE_2__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone3".
    /// </summary>
    object TO_RS232_ZONE_3__DOLLAR___OnChange_3( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 65;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone3[{0}]\r", TO_RS232_ZONE_3__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 66;
            Functions.ClearBuffer ( TO_RS232_ZONE_3__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone4".
    /// </summary>
    object TO_RS232_ZONE_4__DOLLAR___OnChange_4( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 71;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone4[{0}]\r", TO_RS232_ZONE_4__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 72;
            Functions.ClearBuffer ( TO_RS232_ZONE_4__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone5".
    /// </summary>
    object TO_RS232_ZONE_5__DOLLAR___OnChange_5( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 77;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone5[{0}]\r", TO_RS232_ZONE_5__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 78;
            Functions.ClearBuffer ( TO_RS232_ZONE_5__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone6".
    /// </summary>
    object TO_RS232_ZONE_6__DOLLAR___OnChange_6( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 83;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone6[{0}]\r", TO_RS232_ZONE_6__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 84;
            Functions.ClearBuffer ( TO_RS232_ZONE_6__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone7".
    /// </summary>
    object TO_RS232_ZONE_7__DOLLAR___OnChange_7( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 89;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone7[{0}]\r", TO_RS232_ZONE_7__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 90;
            Functions.ClearBuffer ( TO_RS232_ZONE_7__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Same framing as zone 1, with tag "RS232zone8", the last zone input slot.
    /// </summary>
    object TO_RS232_ZONE_8__DOLLAR___OnChange_8( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 95;
            MakeString ( TO_DEVICE_TX__DOLLAR__ , "RS232zone8[{0}]\r", TO_RS232_ZONE_8__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 96;
            Functions.ClearBuffer ( TO_RS232_ZONE_8__DOLLAR__ ) ; 
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this; 
        }
        
    /// <summary>
    /// Entry point of the module's main routine. It does no work of its own beyond waiting for
    /// initialization, and all behaviour comes from the change handlers.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 103;
            // Blocks until the framework reports that initialization has finished.
            WaitForInitializationComplete ( ) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__; 
        }
        
    /// <summary>
    /// Builds every signal object and registers it under its slot constant. The handlers are
    /// attached only after all inputs and outputs exist, because a handler reads from inputs and
    /// writes to outputs and must not find any of them unset.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        // ASCII working strings. The two 20-character strings hold short pieces, and the
        // 200-character string is larger.
        SJUNK__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
        STEMP__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
        IN__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 200, this );
        
        TO_DEVICE_TX__DOLLAR__ = new StringOutput( TO_DEVICE_TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DEVICE_TX__DOLLAR____AnalogSerialOutput__, TO_DEVICE_TX__DOLLAR__ );
        
        TO_MAIN___DOLLAR__ = new StringOutput( TO_MAIN___DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_MAIN___DOLLAR____AnalogSerialOutput__, TO_MAIN___DOLLAR__ );
        
        // The loop stores outputs at indices 1 to 8, matching the 1-based zone numbers used by the
        // receive handler, while their slots run from 2 to 9.
        FROM_RS232_ZONE__DOLLAR__ = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            FROM_RS232_ZONE__DOLLAR__[i+1] = new StringOutput( FROM_RS232_ZONE__DOLLAR____AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( FROM_RS232_ZONE__DOLLAR____AnalogSerialOutput__ + i, FROM_RS232_ZONE__DOLLAR__[i+1] );
        }
        
        // Each serial input buffers up to 256 characters. A device reply or zone command longer
        // than that will not fit in one buffer.
        FROM_DEVICE_RX__DOLLAR__ = new BufferInput( FROM_DEVICE_RX__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( FROM_DEVICE_RX__DOLLAR____AnalogSerialInput__, FROM_DEVICE_RX__DOLLAR__ );
        
        TO_RS232_ZONE_1__DOLLAR__ = new BufferInput( TO_RS232_ZONE_1__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_1__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_1__DOLLAR__ );
        
        TO_RS232_ZONE_2__DOLLAR__ = new BufferInput( TO_RS232_ZONE_2__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_2__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_2__DOLLAR__ );
        
        TO_RS232_ZONE_3__DOLLAR__ = new BufferInput( TO_RS232_ZONE_3__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_3__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_3__DOLLAR__ );
        
        TO_RS232_ZONE_4__DOLLAR__ = new BufferInput( TO_RS232_ZONE_4__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_4__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_4__DOLLAR__ );
        
        TO_RS232_ZONE_5__DOLLAR__ = new BufferInput( TO_RS232_ZONE_5__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_5__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_5__DOLLAR__ );
        
        TO_RS232_ZONE_6__DOLLAR__ = new BufferInput( TO_RS232_ZONE_6__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_6__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_6__DOLLAR__ );
        
        TO_RS232_ZONE_7__DOLLAR__ = new BufferInput( TO_RS232_ZONE_7__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_7__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_7__DOLLAR__ );
        
        TO_RS232_ZONE_8__DOLLAR__ = new BufferInput( TO_RS232_ZONE_8__DOLLAR____AnalogSerialInput__, 256, this );
        m_StringInputList.Add( TO_RS232_ZONE_8__DOLLAR____AnalogSerialInput__, TO_RS232_ZONE_8__DOLLAR__ );
        
        
        // Each input gets exactly one change handler: the receive buffer gets the parser, and each
        // zone input gets the handler with its own tag.
        FROM_DEVICE_RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_RX__DOLLAR___OnChange_0, true ) );
        TO_RS232_ZONE_1__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_1__DOLLAR___OnChange_1, true ) );
        TO_RS232_ZONE_2__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_2__DOLLAR___OnChange_2, true ) );
        TO_RS232_ZONE_3__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_3__DOLLAR___OnChange_3, true ) );
        TO_RS232_ZONE_4__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_4__DOLLAR___OnChange_4, true ) );
        TO_RS232_ZONE_5__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_5__DOLLAR___OnChange_5, true ) );
        TO_RS232_ZONE_6__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_6__DOLLAR___OnChange_6, true ) );
        TO_RS232_ZONE_7__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_7__DOLLAR___OnChange_7, true ) );
        TO_RS232_ZONE_8__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( TO_RS232_ZONE_8__DOLLAR___OnChange_8, true ) );
        
        // Fills the custom attribute list of the empty NVRAM structure before it is handed to the
        // base NVRAM property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Nothing is set up here; all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base module class
    /// unchanged.
    /// </summary>
    public UserModuleClass_TALDETO ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, as an integer rather than a bool.
    /// </summary>
    public int IsNull ( object obj){ return (obj == null) ? 1 : 0; }
    
    
}
}
