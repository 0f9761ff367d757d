// Stands in for the control processor's SIMPL+ runtime (Crestron.SimplSharp): the encoding names
// and the thread primitives that the module declares, over the .NET primitives.
using System.Threading;

namespace Crestron.SimplSharp
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    public class CCriticalSection
    {
    }

    /// <summary>An event that releases one waiter each time it is set.</summary>
    public class CEvent
    {
        private readonly AutoResetEvent signal = new AutoResetEvent(false);

        public void Close() { signal.Close(); }
        public bool Reset() { return signal.Reset(); }
        public bool Set() { return signal.Set(); }
        public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        private readonly Mutex mutex = new Mutex(false);

        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}
