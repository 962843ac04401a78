/*
 * Draws one period of a keyed pulse with a selectable edge shape, then its spectrum, and redraws
 * both whenever any control changes. Every event handler ends in calculate. It reads the control
 * values, builds one period as samples, plots it, and tiles it into a buffer for a native DFT
 * wrapper. It then converts the result to decibels and plots it centred on zero frequency. The
 * sigmoid and erf settings live in fields that their handlers update before calling calculate, and
 * the gen_ methods fill edge tables that calculate indexes step by step.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CW_Edge_Comparator {
    internal partial class Form1 : Form {
        /// <summary>
        /// fft_size is the DFT length and n_cycles the number of periods tiled into it, so one
        /// period spans fft_size / n_cycles = 2048 samples and the spectrum's lines fall on every
        /// n_cycles-th bin.
        /// </summary>
        int fft_size = 8192;
        int n_cycles = 4;

        /// <summary>
        /// Both start at 3.0 to match the designer values of sigmoidexp and erf_range; calculate
        /// reads these fields, not those controls.
        /// </summary>
        double sigmoid_exponent = 3.0;
        double erf_integration_range = 3.0;

        /// <summary>
        /// plan_dft receives the buffer pointers and exec_dft takes none, so the wrapper holds them
        /// between the two calls; both buffers must stay pinned until exec_dft returns.
        /// </summary>
        [DllImport("fftw_wrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static unsafe void plan_dft(int size, double* input, double* output);

        [DllImport("fftw_wrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void exec_dft();

        public Form1() {
            InitializeComponent();
        }

        private unsafe void calculate() {
            int k, i;
            // One period in ms: key-down time plus gap.
            double sympluslow = (double)symbol_length.Value + (double)symbol_spacing.Value;

            double[] waveform = new double[fft_size / n_cycles];

            // Interleaved real/imaginary pairs, fft_size complex values each.
            double[] real = new double[2 * fft_size];
            double[] cplx = new double[2 * fft_size];
            double[] fft = new double[fft_size - 1];

            // Milliseconds per sample; the defaults give 4 * 40 / 8192 = 0.01953125 ms.
            double Fstep = n_cycles * sympluslow / fft_size;
            // The gap in samples, made even so half goes before the pulse and half after; the
            // defaults give 1024.
            int nlow = (int)((double)symbol_spacing.Value / Fstep);
            if (nlow % 2 != 0) { nlow = nlow - 1; }

            int tinit = fft_size / n_cycles - nlow;
            int tw = (int)((double)edge_length.Value / Fstep);
            if (tw % 2 != 0) { tw = tw + 1; }

            // tinit is key-down in samples, tw the edge rounded up to even, nhold the flat top.
            // With the defaults (tinit 1024, tw 256, nhold 512), the rise fills 512..767, the top
            // 768..1279 and the fall 1280..1535, while 0..511 and 1536..2047 keep their initial 0.
            int nhold = tinit - 2 * tw;
            int nlow_by_2 = nlow / 2;
            int nlow_by_2_plus_tw = nlow_by_2 + tw;
            int nlow_by_2_plus_tw_plus_nhold = nlow_by_2_plus_tw + nhold;

            // The sigmoid argument climbs by dx from one step above -sigmoid_exponent, so k = tw
            // lands on +sigmoid_exponent. norm_fct_sigmoid rescales the logistic so those ends map
            // to 0 and 1, not about 0.047 and 0.953 for an exponent of 3.
            double dx = 2.0 * sigmoid_exponent / tw;
            double tmp_expo = -sigmoid_exponent + dx;
            double norm_fct_sigmoid = 0.5 / (1.0 / (1.0 + Math.Exp(-sigmoid_exponent)) - 0.5);

            // Each table holds tw samples read at k - 1. gen_erf gets tw + 1 points, and the
            // window generators get 2 * tw + 1 so that each half yields tw.
            double[] erf_to_one = new double[tw];
            double[] erf_to_zero = new double[tw];
            gen_erf(erf_integration_range, tw + 1, erf_to_one, erf_to_zero);

            double[] bh7_to_one = new double[tw];
            double[] bh7_to_zero = new double[tw];
            gen_bh7(2 * tw + 1, bh7_to_one, bh7_to_zero);

            double[] bh4_to_one = new double[tw];
            double[] bh4_to_zero = new double[tw];
            gen_bh4(2 * tw + 1, bh4_to_one, bh4_to_zero);

            // k runs 1..tw, so the rise ends at exactly 1 and meets the flat top without a step;
            // only the checked shape's branch writes, and tmp_expo advances only inside its own
            // branch.
            i = nlow_by_2;
            k = 1;
            while (i < nlow_by_2_plus_tw) {
                if (straight.Checked) { waveform[i] = (double)k / tw; }
                if (raised_cosine.Checked) { waveform[i] = 0.5 * (1.0 - Math.Cos(Math.PI * k / tw)); }
                if (sigmoid.Checked) {
                    double val = (1.0 / (1.0 + Math.Exp(-tmp_expo)) - 0.5) * norm_fct_sigmoid;
                    waveform[i] = val + 0.5;
                    tmp_expo = tmp_expo + dx;
                }
                if (error_function.Checked) { waveform[i] = erf_to_one[k - 1]; }
                if (bh7.Checked) { waveform[i] = bh7_to_one[k - 1]; }
                if (bh4.Checked) { waveform[i] = bh4_to_one[k - 1]; }

                i++;
                k++;
            }

            for (i = nlow_by_2_plus_tw; i < nlow_by_2_plus_tw_plus_nhold; i++) { waveform[i] = 1.0; }

            // The fall mirrors the rise, starting one step below +sigmoid_exponent so that k = tw
            // reaches 0.
            tmp_expo = sigmoid_exponent - dx;
            i = nlow_by_2_plus_tw_plus_nhold;
            k = 1;
            while (i < nlow_by_2_plus_tw_plus_nhold + tw) {
                if (straight.Checked) { waveform[i] = 1.0 - (double)k / tw; }
                if (raised_cosine.Checked) { waveform[i] = 0.5 * (1.0 + Math.Cos(Math.PI * k / tw)); }
                if (sigmoid.Checked) {
                    double val = (1.0 / (1.0 + Math.Exp(-tmp_expo)) - 0.5) * norm_fct_sigmoid;
                    waveform[i] = val + 0.5;
                    tmp_expo = tmp_expo - dx;
                }
                if (error_function.Checked) { waveform[i] = erf_to_zero[k - 1]; }
                if (bh7.Checked) { waveform[i] = bh7_to_zero[k - 1]; }
                if (bh4.Checked) { waveform[i] = bh4_to_zero[k - 1]; }

                i++;
                k++;
            }

            time_domain.ChartAreas[0].AxisX.Minimum = 0.0;
            time_domain.ChartAreas[0].AxisX.Maximum = sympluslow;

            time_domain.ChartAreas[0].AxisY.Minimum = 0.0;
            time_domain.ChartAreas[0].AxisY.Maximum = 1.0;
            time_domain.ChartAreas[0].AxisY.Interval = 0.25;

            time_domain.Series["Time Domain"].Color = Color.Red;
            time_domain.Series["Time Domain"].Points.Clear();

            for (i = 0; i < fft_size / n_cycles; i++) {
                // x is i * Fstep in ms, so the plot spans one period from 0 to sympluslow.
                time_domain.Series["Time Domain"].Points.AddXY((double)(n_cycles * i) / fft_size * sympluslow, waveform[i]);
            }

            // This tiles n_cycles periods and puts each sample in both the real and imaginary
            // slot. That scales every bin by the same factor, which the division by bin 0 removes.
            for (i = 0; i < fft_size; i++) {
                k = i % (fft_size / n_cycles);
                real[2 * i] = waveform[k];
                real[2 * i + 1] = waveform[k];
            }

            fixed (double* in1 = &real[0]) {
                fixed (double* out1 = &cplx[0]) {
                    plan_dft(fft_size, in1, out1);
                    exec_dft();
                }
            }

            // Scales so the DC bin reads 0 dB.
            double norm2 = 1.0 / Math.Sqrt(cplx[0] * cplx[0] + cplx[1] * cplx[1]);
            i = 0;
            // Reorders into ascending frequency: bins fft_size/2 + 1 .. fft_size - 1 come first,
            // then 0 .. fft_size/2 - 1. Bin fft_size/2 is dropped, hence fft_size - 1 entries. A
            // zero magnitude gives negative infinity from Log10, which the -400 dB floor catches.
            k = fft_size / 2 + 1;
            while (i < fft_size / 2 - 1) {
                fft[i] = 20.0 * Math.Log10(Math.Sqrt(cplx[2 * k] * cplx[2 * k] + cplx[2 * k + 1] * cplx[2 * k + 1]) * norm2);
                if (fft[i] < -400.0) { fft[i] = -400.0; }
                i++;
                k++;
            }

            i = fft_size / 2 - 1;
            k = 0;
            while (i < fft_size - 1) {
                fft[i] = 20.0 * Math.Log10(Math.Sqrt(cplx[2 * k] * cplx[2 * k] + cplx[2 * k + 1] * cplx[2 * k + 1]) * norm2);
                if (fft[i] < -400.0) { fft[i] = -400.0; }
                i++;
                k++;
            }

            // The defaults give Fs = 8192 / 0.16 s = 51200 Hz and Fstep1 = 6.25 Hz. L is the first
            // reordered bin, -25600 + 6.25 = -25593.75 Hz, and the last point lands at +25593.75
            // Hz.
            double Fs = fft_size / (n_cycles * sympluslow * 0.001);
            double Fstep1 = 1.0 / (n_cycles * sympluslow * 0.001);
            double L = -Fs / 2.0 + Fstep1;

            // The bandwidth choice only sets the x range; all points are still added.
            if (one_khz_bw.Checked == true) {
                freq_domain.ChartAreas[0].AxisX.Minimum = -500.0;
                freq_domain.ChartAreas[0].AxisX.Maximum = 500.0;
                freq_domain.ChartAreas[0].AxisX.Interval = 100.0;
            }

            if (five_khz_bw.Checked == true) {
                freq_domain.ChartAreas[0].AxisX.Minimum = -2500.0;
                freq_domain.ChartAreas[0].AxisX.Maximum = 2500.0;
                freq_domain.ChartAreas[0].AxisX.Interval = 500.0;
            }

            if (ten_khz_bw.Checked == true) {
                freq_domain.ChartAreas[0].AxisX.Minimum = -5000.0;
                freq_domain.ChartAreas[0].AxisX.Maximum = 5000.0;
                freq_domain.ChartAreas[0].AxisX.Interval = 1000.0;
            }

            freq_domain.ChartAreas[0].AxisY.Minimum = -100.0;
            freq_domain.ChartAreas[0].AxisY.Maximum = 0.0;
            freq_domain.ChartAreas[0].AxisY.Interval = 10.0;
            freq_domain.Series["Freq Domain"].Color = Color.DarkBlue;
            freq_domain.Series["Freq Domain"].Points.Clear();

            double F = L;
            for (i = 0; i < fft_size - 1; i++) {
                freq_domain.Series["Freq Domain"].Points.AddXY(F, fft[i]);
                F = F + Fstep1;
            }
        }

        /// <summary>
        /// Evaluates a degree-six polynomial in cos(dx * i) over size points spanning 0 to 2π, so
        /// with size = 2 * tw + 1 the centre i = tw sits at π, where the value comes to about 1.
        /// lead takes samples 1..tw, ending on the centre, and trail takes tw + 1..2 * tw.
        /// </summary>
        private void gen_bh7(int size, double[] lead, double[] trail) {
            double dx = 2.0 * Math.PI / (size - 1);

            double x;
            double[] y2 = new double[size];
            int i;
            for (i = 0; i < size; i++) {
                x = Math.Cos(dx * i);
                y2[i] = 0.06396442411439038 + x * (-0.23993864599352804 + x * (0.35015956323820473 + x * (-0.24774111897080783 +
                x * (0.085438256055858030 + x * (-0.012320203369293225 + x * 0.00043778825791773474)))));
            }

            for (i = 1; i <= size / 2; i++) { lead[i - 1] = y2[i]; }

            i = size / 2 + 1;
            int k = 0;
            while (i < size) {
                trail[k] = y2[i];
                i++;
                k++;
            }
        }

        /// <summary>
        /// Same split as gen_bh7, with cosines of x, 2x and 3x. At the centre x = π every term
        /// turns positive and the four coefficients sum to 1, so lead ends at 1.
        /// </summary>
        private void gen_bh4(int size, double[] lead, double[] trail) {
            double dx = 2.0 * Math.PI / (size - 1);

            double x;
            double[] y2 = new double[size];
            int i;
            for (i = 0; i < size; i++) {
                x = dx * i;
                y2[i] = 0.35875 - 0.48829 * Math.Cos(x) + 0.14128 * Math.Cos(2.0 * x) - 0.01168 * Math.Cos(3 * x);
            }

            for (i = 1; i <= size / 2; i++) { lead[i - 1] = y2[i]; }

            i = size / 2 + 1;
            int k = 0;
            while (i < size) {
                trail[k] = y2[i];
                i++;
                k++;
            }
        }

        /// <summary>
        /// Samples erf at size even steps from 0 to max_x, divides by the last sample so the curve
        /// ends at 1, and splits it. lead gets samples 1..size-1; trail gets size-2 down to 0, so
        /// with size = tw + 1 both hold tw entries and trail ends on erf(0) = 0.
        /// </summary>
        private void gen_erf(double max_x, int size, double[] lead, double[] trail) {
            double eps = 1.0e-15;
            double dx = max_x / (size - 1);
            double x = 0.0;
            double term, sum, w, v;
            double[] y = new double[size];

            int i, n;
            double x2;
            for (i = 0; i < size; i++) {
                x2 = x * x;
                // Series erf(x) = 2/√π · x · e^(-x²) · Σ (2x²)^n / (1·3·…·(2n+1)); each term is
                // the last times x²/(n + 0.5), stopping below 1e-15 of the sum or after 50 terms.
                if (Math.Abs(x) < 3.5) {
                    term = 1.0;
                    sum = 1.0;
                    for (n = 1; n <= 50; n++) {
                        term = (term * x2) / (n + 0.5);
                        sum = sum + term;
                        if (Math.Abs(term) <= (Math.Abs(sum) * eps)) { break; }
                    }

                    w = (2 / Math.Sqrt(Math.PI)) * x * Math.Exp(-x2);
                    y[i] = w * sum;
                }
                else {
                    // Asymptotic erfc(x) ≈ e^(-x²)/(x√π) · Σ (-1)^n (1·3·…·(2n-1))/(2x²)^n over 12
                    // terms, then erf = 1 - erfc; this branch is reached only when erf_range is 4
                    // or more.
                    term = 1.0;
                    sum = 1.0;
                    for (n = 1; n <= 12; n++) {
                        term = -term * (n - 0.5) / x2;
                        sum = sum + term;
                    }

                    w = Math.Exp(-x2) / (Math.Abs(x) * Math.Sqrt(Math.PI));
                    v = 1.0 - w * sum;
                    if (x < 0.0) { v = -v; }
                    y[i] = v;
                }
                x = x + dx;
            }

            // With max_x = 3 this divides by erf(3) ≈ 0.99998, a tiny change; with max_x = 1 it
            // divides by about 0.8427, stretching the curve up to 1.
            for (i = 0; i < size; i++) { y[i] = y[i] / y[size - 1]; }

            i = 1;
            int k = 0;
            while (i < size) {
                lead[k] = y[i];
                i++;
                k++;
            }

            i = size - 2;
            k = 0;
            while (i >= 0) {
                trail[k] = y[i];
                i--;
                k++;
            }
        }

        /// <summary>
        /// The designer sets initial values before hooking the change handlers, so this is the
        /// first calculate.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            calculate();
        }

        private void symbol_length_ValueChanged(object sender, EventArgs e) {
            calculate();
        }

        private void symbol_spacing_ValueChanged(object sender, EventArgs e) {
            calculate();
        }

        private void edge_length_ValueChanged(object sender, EventArgs e) {
            calculate();
        }

        /// <summary>
        /// Changing the selection raises CheckedChanged on the button cleared and the one set, so
        /// calculate can run twice; each run reads the current Checked states.
        /// </summary>
        private void straight_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void raised_cosine_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void sigmoid_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void error_function_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void bh7_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void bh4_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void one_khz_bw_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void five_khz_bw_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void ten_khz_bw_CheckedChanged(object sender, EventArgs e) {
            calculate();
        }

        private void sigmoidexp_ValueChanged(object sender, EventArgs e) {
            // Stored before calculate so this run uses the new value.
            sigmoid_exponent = (double)sigmoidexp.Value;
            calculate();
        }

        private void erf_range_ValueChanged(object sender, EventArgs e) {
            erf_integration_range = (double)erf_range.Value;
            calculate();
        }

        private void view_notes_Click(object sender, EventArgs e) {
            // The file name is relative, so it resolves against the current working directory.
            // Mono's shell execute never reaches xdg-open for a document, so it gets the file directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                // The quotes keep the spaced file name as one argument.
                System.Diagnostics.Process.Start("xdg-open", "\"CW Edge Comparator Notes.pdf\"");
            }
            else {
                System.Diagnostics.Process.Start("CW Edge Comparator Notes.pdf");
            }
        }
    }
}
