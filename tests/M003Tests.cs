/*
 * Checks the CRLF-terminated strings module 003 writes to TX$ for reboot, factory reset, screen
 * layouts, video routing, output resolution and preset recall.
 */
using Xunit;

namespace Tests
{
    public class M003Tests
    {
        [Fact]
        public void RebootAndFactoryReset()
        {
            var h = Hosts.Start("003");
            h.Send("REBOOT");
            h.Expect("TX$ = \"#REBOOT\\r\\n\"");
            h.Send("FACTORY_RESET");
            h.Expect("TX$ = \"#FACTORY_RESET\\r\\n\"");
        }

        [Fact]
        public void ScreenLayouts()
        {
            var h = Hosts.Start("003");
            // Each of the four full-screen pushes sends "P" followed by its letter, and
            // QUAD_DEFAULT_SCREEN sends "P Q".
            foreach (var w in new[] { "A", "B", "C", "D" })
            {
                h.Send("FULL_SCREEN_" + w);
                h.Expect($"TX$ = \"P {w}\\r\\n\"");
            }
            h.Send("QUAD_DEFAULT_SCREEN");
            h.Expect("TX$ = \"P Q\\r\\n\"");
        }

        [Fact]
        public void RoutingResolutionAndPreset()
        {
            var h = Hosts.Start("003");
            h.Send("SET_VIDEO_ROUTING_A=3");
            h.Expect("TX$ = \"R A 3\\r\\n\"");
            h.Send("SET_OUTPUT_RESOLUTION=4");
            h.Expect("TX$ = \"#SET_OUTPUT_RES 4\\r\\n\"");
            // Recalling preset 2 sends "P 2", the same form the layout letters use.
            h.Send("RECALL_PRESET=2");
            h.Expect("TX$ = \"P 2\\r\\n\"");
        }
    }
}
