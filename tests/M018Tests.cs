/*
 * Configures module 018 with a volume object and a step size through its start parameters. The
 * tests check range-checked level commands, INC and DEC by the step, and mute commands on a mute
 * object named after the volume object. They also check the feedback from DATA replies and an
 * ERROR$ that the next reply clears.
 */
using Xunit;

namespace Tests
{
    public class M018Tests
    {
        /// <summary>
        /// These are the start parameters: the device object for level commands and the step size
        /// that INC and DEC use.
        /// </summary>
        static readonly string[] Volume = { "VOLUMEOBJECT=ZONE1_LEVEL", "STEPINCDEC=5" };
        static string Tx(string command) => $"013.TXD$ = \"{command}\\n\"";

        [Fact]
        public void RegistersOnlyWithAnExistingCore()
        {
            Hosts.StartOnCore("018", "init018", Volume);
            Hosts.ExpectNoCore("018");
        }

        [Fact]
        public void LevelInRangeIsSentOutOfRangeIsReported()
        {
            var h = Hosts.StartOnCore("018", "lvl018", Volume);
            h.Send("018.VOLUME=70");
            h.Expect(Tx("SET ZONE1_LEVEL 70"), Tx("GET ZONE1_LEVEL"));
            h.Send("018.VOLUME=150");
            // A level above 100 produces an error naming the object, the value and the range, and
            // no SET is sent.
            h.Expect("018.ERROR$ = \"Volume ZONE1_LEVEL: level 150 out of range [0-100]\"");
            Assert.DoesNotContain(Tx("SET ZONE1_LEVEL 150"), h.Lines);
        }

        [Fact]
        public void StepsAndMute()
        {
            var h = Hosts.StartOnCore("018", "step018", Volume);
            h.Send("018.INC_VOL");
            h.Expect(Tx("INC ZONE1_LEVEL 5"), Tx("GET ZONE1_LEVEL"));
            h.Send("018.DEC_VOL");
            h.Expect(Tx("DEC ZONE1_LEVEL 5"), Tx("GET ZONE1_LEVEL"));
            // MUTE_ON, MUTE_OFF and MUTE_TOGGLE map to YES, NO and TOGGLE, and each is followed by
            // a GET of the mute object.
            foreach (var (button, word) in new[] { ("MUTE_ON", "YES"), ("MUTE_OFF", "NO"), ("MUTE_TOGGLE", "TOGGLE") })
            {
                h.Send("018." + button);
                h.Expect(Tx("SET ZONE1_MUTE " + word), Tx("GET ZONE1_MUTE"));
            }
            h.Send("018.GET_STATUS");
            // The status request queries the level first and then the mute.
            h.Expect(Tx("GET ZONE1_LEVEL"), Tx("GET ZONE1_MUTE"));
        }

        [Fact]
        public void MuteObjectIsNamedFromTheVolumeObject()
        {
            var h = Hosts.StartOnCore("018", "out018", "VOLUMEOBJECT=OUTPUT_LEVEL 2");
            h.Send("018.MUTE_ON");
            h.Expect(Tx("SET OUTPUT_MUTE 2 YES"));
            h = Hosts.StartOnCore("018", "ply018", "VOLUMEOBJECT=PLAYER_VOLUME");
            h.Send("018.MUTE_ON");
            h.Expect(Tx("SET PLAYER_MUTE YES"));
        }

        [Fact]
        public void ZeroStepIsReportedOnError()
        {
            var h = Hosts.StartOnCore("018", "zero018", "VOLUMEOBJECT=ZONE1_LEVEL", "STEPINCDEC=0");
            h.Send("018.INC_VOL");
            // A step of 0 is rejected when INC is pressed, and the range given for a step is
            // [1-100].
            h.Expect("018.ERROR$ = \"Volume ZONE1_LEVEL: inc value 0 out of range [1-100]\"");
        }

        [Fact]
        public void RepliesSetFeedbackAndClearTheError()
        {
            var h = Hosts.StartOnCore("018", "rx018", Volume);
            h.Send("013.RXD$=\"DATA ZONE1_LEVEL 45\\n\"");
            h.Expect("018.VOLUME_FB = 45");
            h.Send("013.RXD$=\"DATA ZONE1_MUTE YES\\n\"");
            h.Expect("018.MUTE_OFF_FB = 0", "018.MUTE_ON_FB = 1");
            h.Send("018.MUTE_ON");
            h.Expect(Tx("SET ZONE1_MUTE YES"));
            h.Send("013.RXD$=\"ERROR 12 \\\"bad object\\\"\\n\"");
            h.Expect("018.ERROR$ = \"bad object (12)\"");
            h.Send("013.RXD$=\"DATA ZONE1_LEVEL 46\\n\"");
            // The next DATA reply clears the error before it sets the new level feedback.
            h.Expect("018.ERROR$ = \"\"", "018.VOLUME_FB = 46");
        }
    }
}
