// Stand-in for the native Nerv runtime, a host that can't be had here.
namespace Simnet
{
    public static class NervLibrary
    {
        public static bool initialized;

        public static void initialize()
        {
            initialized = true;
        }

        public static void finalize()
        {
            initialized = false;
        }
    }

    public struct proxy_simnet_interface
    {
    }

    unsafe public struct string_2048_t
    {
        public fixed sbyte buffer[2048];
    }
}
