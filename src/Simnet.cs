/*
 * Exposes static setup and teardown calls that forward to NervLibrary, plus an abstract base whose
 * subclasses implement connection, object-lifetime and information-test handlers. Each instance
 * allocates an unmanaged block sized for proxy_simnet_interface when constructed and releases it
 * through Dispose.
 */
using System;

using System.Runtime.InteropServices;

namespace Simnet
{
    unsafe public class Nerv
    {
        public static void nerv_initialize()
        {
            NervLibrary.initialize();
        }

        public static void nerv_finalize()
        {
            NervLibrary.finalize();
        }
    }

    unsafe public abstract partial class cs_proxy_simnet : IDisposable
    {
        proxy_simnet_interface* mp_proxy;

        protected cs_proxy_simnet()
        {
            // The block comes from the unmanaged heap and is not zeroed here, so its contents are
            // undefined until written.
            mp_proxy = (proxy_simnet_interface*)Marshal.AllocHGlobal(sizeof(proxy_simnet_interface));
        }

        void cs_proxy_simnet_finalize()
        {
            Marshal.FreeHGlobal((IntPtr)mp_proxy);
            // Clearing the pointer means a repeated Dispose passes a zero pointer to FreeHGlobal,
            // which does nothing.
            mp_proxy = null;
        }

        public abstract void on_connected_tcp();
        public abstract void on_disconnected_tcp();
        public abstract void on_object_create();
        public abstract void on_object_destroy();

        public abstract void on_information_test_disconnected();
        public abstract void on_information_test_sync(uint in_sync_model, double in_elapsed, double in_limit, string_2048_t* in_buffer);

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Only a call with disposing true releases the native proxy; a call with false frees
                // nothing.
                cs_proxy_simnet_finalize();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
