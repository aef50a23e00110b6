/*
 * xUnit tests: one asserts that NervLibrary.initialized becomes true after nerv_initialize and
 * false after nerv_finalize, the other disposes a proxy twice.
 */
using Simnet;
using Xunit;

unsafe public class Tests
{
    /// <summary>
    /// Empty callback overrides, so the proxy can be built without reacting to events.
    /// </summary>
    class test_proxy : cs_proxy_simnet
    {
        public override void on_connected_tcp() { }
        public override void on_disconnected_tcp() { }
        public override void on_object_create() { }
        public override void on_object_destroy() { }
        public override void on_information_test_disconnected() { }
        public override void on_information_test_sync(uint in_sync_model, double in_elapsed, double in_limit, string_2048_t* in_buffer) { }
    }

    [Fact]
    public void nerv_initialize_then_finalize()
    {
        Nerv.nerv_initialize();
        Assert.True(NervLibrary.initialized);
        Nerv.nerv_finalize();
        Assert.False(NervLibrary.initialized);
    }

    [Fact]
    public void dispose_twice_releases_native_proxy_once()
    {
        var proxy = new test_proxy();
        proxy.Dispose();
        // No assertion follows, so this test fails only if a repeated Dispose throws.
        proxy.Dispose();
    }
}
