// Stands in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusObjects): the signals,
// the module's base class and the processor's part that drives it. The processor's part is the
// public InitializationComplete, DeliverSerial and SerialOutputChanged of SplusObject.
using System;
using System.Collections.Generic;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>A string variable that keeps at most maxLength characters.</summary>
    public class CrestronString
    {
        private readonly int maxLength;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        public string Value { get; private set; } = "";

        public virtual void UpdateValue(string value)
        {
            Value = value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        public override string ToString() { return Value; }
    }

    /// <summary>A serial input's buffer; text that does not fit in its capacity is dropped.</summary>
    public class BufferInput : CrestronString
    {
        public BufferInput(uint signal, int capacity, SplusObject owner)
            : base(CrestronStringEncoding.eEncodingASCII, capacity, owner) { }

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();
    }

    /// <summary>A serial output: each value written to it is reported to the host with its signal number.</summary>
    public class StringOutput : CrestronString
    {
        private readonly uint signal;
        private readonly SplusObject owner;

        public StringOutput(uint signal, SplusObject owner)
            : base(CrestronStringEncoding.eEncodingASCII, int.MaxValue, owner)
        {
            this.signal = signal;
            this.owner = owner;
        }

        public override void UpdateValue(string value)
        {
            base.UpdateValue(value);
            owner.ReportSerialOutput(signal, Value);
        }
    }

    /// <summary>An array of signals with entries 1 to count.</summary>
    public class InOutArray<T>
    {
        private readonly T[] items;

        public InOutArray(int count, SplusObject owner) { items = new T[count]; }

        public T this[uint index]
        {
            get { return items[Position(index)]; }
            set { items[Position(index)] = value; }
        }

        private int Position(uint index)
        {
            if (index < 1 || index > items.Length)
                throw new IndexOutOfRangeException("Signal array index " + index + " is outside 1 to " + items.Length);
            return (int)index - 1;
        }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    /// <summary>A change handler of an input. The processor's scheduling option is kept but not
    /// used: this stand-in runs every handler in the thread that delivers the text.</summary>
    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool option) { this.handler = handler; }

        internal void Invoke(SignalEventArgs args) { handler(args); }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isPublic) { }
    }

    /// <summary>The module's non-volatile variables. This stand-in keeps none across runs.</summary>
    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool populate) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int socketCount, SplusObject owner) { }

        public bool ResolveHostName { get; set; }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }

    public abstract class SplusObject
    {
        private readonly ManualResetEventSlim initializationComplete = new ManualResetEventSlim(false);

        protected Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected SplusStructureBase NVRAM;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();
        public abstract object FunctionMain(object obj);

        /// <summary>Each value that the module writes to a serial output, with the output's signal number.</summary>
        public event Action<uint, string> SerialOutputChanged;

        /// <summary>The host says that the program has finished initialising.</summary>
        public void InitializationComplete() { initializationComplete.Set(); }

        /// <summary>The host delivers serial text to the input registered under signal number
        /// signal: the text is appended to its buffer, then its change handlers run.</summary>
        public void DeliverSerial(uint signal, string text)
        {
            BufferInput input = m_StringInputList[signal];
            input.UpdateValue(input.Value + text);
            foreach (InputChangeHandlerWrapper wrapper in input.OnSerialChange)
                wrapper.Invoke(new SignalEventArgs());
        }

        internal void ReportSerialOutput(uint signal, string value) { SerialOutputChanged?.Invoke(signal, value); }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        /// <summary>Reports the error on standard error, as the processor's error log would.</summary>
        protected void ObjectCatchHandler(Exception e)
        {
            Console.Error.WriteLine(GetType().Name + ": " + e.GetType().Name + ": " + e.Message);
        }

        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        protected void WaitForInitializationComplete() { initializationComplete.Wait(); }

        protected void MakeString(StringOutput output, string format, params object[] args)
        {
            output.UpdateValue(string.Format(format, args));
        }
    }
}
