using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace CW_Edge_Comparator.Tests {
    /// <summary>
    /// Drives Form1 as Program creates it, through its real controls, the native FFT library and the
    /// chart stand-in. With the defaults one period is 2048 samples: 512 low, a 256-sample rising
    /// edge at 512..767, the hold at 768..1279, the falling edge at 1280..1535, and 512 low.
    /// </summary>
    public class Form1Tests : IDisposable {
        readonly Form1 form = new Form1();

        public Form1Tests() {
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
        }

        T control<T>(string name) where T : Control {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        Chart time_domain { get { return control<Chart>("time_domain"); } }

        Chart freq_domain { get { return control<Chart>("freq_domain"); } }

        double[] waveform() {
            return time_domain.Series["Time Domain"].Points.Select(p => p.YValues[0]).ToArray();
        }

        double[] rising_edge() {
            return waveform().Skip(512).Take(256).ToArray();
        }

        double highest_level_beyond_1khz() {
            return freq_domain.Series["Freq Domain"].Points.Where(p => Math.Abs(p.XValue) > 1000.0).Max(p => p.YValues[0]);
        }

        [Fact]
        public void start_draws_one_period_and_its_spectrum() {
            DataPointCollection time = time_domain.Series["Time Domain"].Points;
            double[] w = waveform();
            Assert.Equal(2048, w.Length);
            Assert.Equal(0.0, time[0].XValue);
            Assert.Equal(40.0 * 2047 / 2048, time[2047].XValue, 9);
            Assert.All(w.Take(512), v => Assert.Equal(0.0, v));
            Assert.True(w[512] > 0.0);
            Assert.Equal(1.0, w[767]);
            Assert.All(w.Skip(768).Take(512), v => Assert.Equal(1.0, v));
            Assert.True(w[1280] < 1.0);
            Assert.All(w.Skip(1535), v => Assert.Equal(0.0, v, 12));

            DataPointCollection freq = freq_domain.Series["Freq Domain"].Points;
            Assert.Equal(8191, freq.Count);
            Assert.Equal(0.0, freq[4095].XValue);
            Assert.Equal(0.0, freq[4095].YValues[0], 12);
            Assert.All(freq, p => Assert.True(p.YValues[0] <= 1e-9));
        }

        [Fact]
        public void each_edge_type_gives_its_own_edge() {
            string[] types = { "straight", "raised_cosine", "sigmoid", "error_function", "bh7", "bh4" };
            double[][] edges = new double[types.Length][];
            double[] sidelobes = new double[types.Length];
            for (int t = 0; t < types.Length; t++) {
                control<RadioButton>(types[t]).Checked = true;
                edges[t] = rising_edge();
                sidelobes[t] = highest_level_beyond_1khz();
                Assert.Equal(1.0, edges[t][255], 12);
            }

            Assert.Equal(types.Length, edges.Select(e => e[63]).Distinct().Count());
            for (int k = 1; k <= 256; k++) { Assert.Equal(k / 256.0, edges[0][k - 1], 15); }
            Assert.True(sidelobes[5] < sidelobes[0] - 10.0, sidelobes[5] + " dB against " + sidelobes[0] + " dB");
        }

        [Fact]
        public void timing_sets_the_period_and_the_edge_length() {
            // Samples strictly inside an edge: tw - 1 on each side.
            Func<int> edge_samples = () => waveform().Count(v => v > 1e-9 && v < 1.0 - 1e-9);
            Assert.Equal(2 * (256 - 1), edge_samples());

            control<NumericUpDown>("symbol_length").Value = 60;
            Assert.Equal(80.0, time_domain.ChartAreas[0].AxisX.Maximum);
            Assert.Equal(2 * (128 - 1), edge_samples());

            // 5 ms / 0.05859375 ms = 85.3 samples, forced even by rounding up.
            control<NumericUpDown>("symbol_spacing").Value = 60;
            Assert.Equal(120.0, time_domain.ChartAreas[0].AxisX.Maximum);
            Assert.Equal(2 * (86 - 1), edge_samples());

            control<NumericUpDown>("edge_length").Value = 10;
            Assert.Equal(120.0, time_domain.ChartAreas[0].AxisX.Maximum);
            Assert.Equal(2 * (170 - 1), edge_samples());
        }

        [Fact]
        public void edge_parameters_reshape_their_own_edge() {
            double[] before = rising_edge();
            control<NumericUpDown>("sigmoidexp").Value = 10;
            double[] after = rising_edge();
            Assert.NotEqual(before[63], after[63], 6);
            Assert.Equal(1.0, after[255]);

            control<RadioButton>("error_function").Checked = true;
            before = rising_edge();
            control<NumericUpDown>("erf_range").Value = 1;
            after = rising_edge();
            Assert.NotEqual(before[63], after[63], 6);
            Assert.Equal(1.0, after[255]);
        }

        [Fact]
        public void display_bandwidth_sets_the_frequency_axis() {
            foreach (var bw in new[] { Tuple.Create("one_khz_bw", 500.0, 100.0), Tuple.Create("ten_khz_bw", 5000.0, 1000.0), Tuple.Create("five_khz_bw", 2500.0, 500.0) }) {
                control<RadioButton>(bw.Item1).Checked = true;
                Axis x = freq_domain.ChartAreas[0].AxisX;
                Assert.Equal(-bw.Item2, x.Minimum);
                Assert.Equal(bw.Item2, x.Maximum);
                Assert.Equal(bw.Item3, x.Interval);
            }
        }

        [Fact]
        public void view_notes_hands_the_notes_to_xdg_open() {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            string script = Path.Combine(dir, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > '" + opened + ".tmp' && mv '" + opened + ".tmp' '" + opened + "'\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try {
                control<Button>("view_notes").PerformClick();
                for (int i = 0; i < 100 && !File.Exists(opened); i++) { Thread.Sleep(100); }
            }
            finally {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.Equal("CW Edge Comparator Notes.pdf", File.ReadAllText(opened));
            Assert.True(File.Exists("CW Edge Comparator Notes.pdf"));
        }

        [Fact]
        public void extreme_settings_recalculate_for_every_edge_type() {
            foreach (string type in new[] { "straight", "raised_cosine", "sigmoid", "error_function", "bh7", "bh4" }) {
                control<RadioButton>(type).Checked = true;
                // Symbol 10 ms, spacing 1000 ms and edge 10 ms leave no room for the hold: it is negative.
                foreach (int[] setting in new[] { new[] { 10, 1000, 10, 10 }, new[] { 1000, 10, 1, 1 } }) {
                    control<NumericUpDown>("symbol_length").Value = setting[0];
                    control<NumericUpDown>("symbol_spacing").Value = setting[1];
                    control<NumericUpDown>("edge_length").Value = setting[2];
                    control<NumericUpDown>("sigmoidexp").Value = setting[3];
                    control<NumericUpDown>("erf_range").Value = setting[3];
                    Assert.All(waveform(), v => Assert.InRange(v, 0.0, 1.0 + 1e-12));
                    Assert.All(freq_domain.Series["Freq Domain"].Points, p => Assert.False(double.IsNaN(p.YValues[0])));
                }
            }
        }

        [Fact]
        public void error_function_edge_follows_erf_on_both_branches() {
            control<RadioButton>("error_function").Checked = true;
            control<NumericUpDown>("erf_range").Value = 5;
            double[] edge = rising_edge();
            // Sample k lies at x = 5k / 256 and holds erf(x) / erf(5).
            Assert.Equal(0.92290012825787715, edge[64 - 1], 11);
            Assert.Equal(0.99999988627428089, edge[192 - 1], 11);
        }
    }
}
