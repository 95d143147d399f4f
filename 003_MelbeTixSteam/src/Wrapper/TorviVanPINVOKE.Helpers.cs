/*
 * Carries errors and strings between the native TorviVan library and managed code. Native code
 * calls the delegates SWIGExceptionHelper registers, and each one builds a managed exception and
 * parks it in SWIGPendingException. That class keeps one slot per thread and a count shared by all
 * threads, so managed code can test Pending and take the exception with Retrieve. SWIGStringHelper
 * registers a string callback, and SWIGStringMarshal holds a native ANSI copy of a string for one
 * call. Both registrations run in static constructors, once, on first use of each helper.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {

internal partial class TorviVanPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static fields keep these delegates reachable for the whole run, because native code holds
    /// function pointers made from them and a collected delegate would leave those pointers
    /// dangling.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument kinds also carry the offending parameter's name, so they get their own
    /// delegate type and registration call.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("TorviVan", EntryPoint="SWIGRegisterExceptionCallbacks_TorviVan")]
    public static extern void SWIGRegisterExceptionCallbacks_TorviVan(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate, 
                                ExceptionDelegate indexOutOfRangeDelegate, 
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate, 
                                ExceptionDelegate overflowDelegate, 
                                ExceptionDelegate systemExceptionDelegate);

    [DllImport("TorviVan", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_TorviVan")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_TorviVan(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter first takes any exception already pending on this thread and nests it as the
    /// inner one. For example, an overflow followed by a system error, both reported before managed
    /// code checks, gives one SystemException wrapping the OverflowException, and Set never meets
    /// two at once.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new SystemException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor taking both a parameter name and an inner
    /// exception, so an earlier pending exception survives only as text added to the message; note
    /// the argument order here, name first.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// ArgumentOutOfRangeException(paramName, message) likewise keeps no inner exception, so the
    /// earlier one is folded into the message text.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, before the first use of this class; until then native code has no callbacks to
    /// report errors through.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_TorviVan(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionCallbacksArgument_TorviVan(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  public class SWIGPendingException {
    /// <summary>
    /// Per thread: an exception set by native code on one thread is visible only to that thread and
    /// can be taken only by it.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Not thread-static: one count across all threads, changed only under the lock, so a zero lets
    /// Pending and Retrieve skip the thread-local read.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is set; another
    /// thread's pending exception keeps the count up but leaves this false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// Refuses to overwrite: if this thread still holds an untaken exception, throws an
    /// ApplicationException quoting it with the new one as inner, and the old one stays in the
    /// slot.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(TorviVanPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands over this thread's exception, clears the slot and lowers the count; returns null when
    /// nothing is pending, so it can be called unconditionally.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(TorviVanPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("TorviVan", EntryPoint="SWIGRegisterStringCallback_TorviVan")]
    public static extern void SWIGRegisterStringCallback_TorviVan(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaler has already turned the incoming C string into a managed string, so the body
    /// only returns its argument.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_TorviVan(stringDelegate);
    }
  }

  /// <summary>
  /// Holds a native copy of a string for a call that takes a "const char*". The HandleRef keeps
  /// this holder alive for the length of the call; the copy is freed on Dispose or finalization.
  /// </summary>
  public class SWIGStringMarshal : IDisposable {
    public readonly HandleRef swigCPtr;

    /// <summary>
    /// Copies the string into unmanaged memory as ANSI; a null string gives IntPtr.Zero, which
    /// native code then receives as a null pointer.
    /// </summary>
    public SWIGStringMarshal(string str) {
      swigCPtr = new HandleRef(this, Marshal.StringToHGlobalAnsi(str));
    }

    /// <summary>
    /// Frees the native copy and cancels finalization so the finalizer does not free it again; a
    /// HandleRef around IntPtr.Zero frees nothing.
    /// </summary>
    public virtual void Dispose() {
      Marshal.FreeHGlobal(swigCPtr.Handle);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Frees the copy of any holder never disposed, such as the temporary ones the property setters
    /// create.
    /// </summary>
    ~SWIGStringMarshal() {
      Dispose();
    }
  }
}

}
