namespace CW_Edge_Comparator {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.time_domain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.freq_domain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.symbol_length = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edge_length = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bh4 = new System.Windows.Forms.RadioButton();
            this.bh7 = new System.Windows.Forms.RadioButton();
            this.error_function = new System.Windows.Forms.RadioButton();
            this.sigmoid = new System.Windows.Forms.RadioButton();
            this.raised_cosine = new System.Windows.Forms.RadioButton();
            this.straight = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.symbol_spacing = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ten_khz_bw = new System.Windows.Forms.RadioButton();
            this.five_khz_bw = new System.Windows.Forms.RadioButton();
            this.one_khz_bw = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.erf_range = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.sigmoidexp = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.view_notes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.time_domain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freq_domain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbol_length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edge_length)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symbol_spacing)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erf_range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigmoidexp)).BeginInit();
            this.SuspendLayout();
            // 
            // time_domain
            // 
            chartArea1.Name = "ChartArea1";
            this.time_domain.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.time_domain.Legends.Add(legend1);
            this.time_domain.Location = new System.Drawing.Point(13, 15);
            this.time_domain.Name = "time_domain";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Time Domain";
            this.time_domain.Series.Add(series1);
            this.time_domain.Size = new System.Drawing.Size(1352, 300);
            this.time_domain.TabIndex = 0;
            this.time_domain.Text = "Time Domain";
            // 
            // freq_domain
            // 
            chartArea2.Name = "ChartArea1";
            this.freq_domain.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.freq_domain.Legends.Add(legend2);
            this.freq_domain.Location = new System.Drawing.Point(13, 321);
            this.freq_domain.Name = "freq_domain";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Freq Domain";
            this.freq_domain.Series.Add(series2);
            this.freq_domain.Size = new System.Drawing.Size(1354, 351);
            this.freq_domain.TabIndex = 1;
            this.freq_domain.Text = "Frequency Domain";
            // 
            // symbol_length
            // 
            this.symbol_length.Location = new System.Drawing.Point(204, 678);
            this.symbol_length.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.symbol_length.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.symbol_length.Name = "symbol_length";
            this.symbol_length.Size = new System.Drawing.Size(83, 22);
            this.symbol_length.TabIndex = 2;
            this.symbol_length.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.symbol_length.ValueChanged += new System.EventHandler(this.symbol_length_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 680);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Symbol Length (ms)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 789);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Edge Length, 0%-100% (ms)";
            // 
            // edge_length
            // 
            this.edge_length.Location = new System.Drawing.Point(204, 787);
            this.edge_length.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edge_length.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edge_length.Name = "edge_length";
            this.edge_length.Size = new System.Drawing.Size(83, 22);
            this.edge_length.TabIndex = 4;
            this.edge_length.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edge_length.ValueChanged += new System.EventHandler(this.edge_length_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bh4);
            this.groupBox1.Controls.Add(this.bh7);
            this.groupBox1.Controls.Add(this.error_function);
            this.groupBox1.Controls.Add(this.sigmoid);
            this.groupBox1.Controls.Add(this.raised_cosine);
            this.groupBox1.Controls.Add(this.straight);
            this.groupBox1.Location = new System.Drawing.Point(293, 678);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 206);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edge Type";
            // 
            // bh4
            // 
            this.bh4.AutoSize = true;
            this.bh4.Location = new System.Drawing.Point(6, 170);
            this.bh4.Name = "bh4";
            this.bh4.Size = new System.Drawing.Size(181, 21);
            this.bh4.TabIndex = 5;
            this.bh4.Text = "Blackman-Harris, 4 term";
            this.bh4.UseVisualStyleBackColor = true;
            this.bh4.CheckedChanged += new System.EventHandler(this.bh4_CheckedChanged);
            // 
            // bh7
            // 
            this.bh7.AutoSize = true;
            this.bh7.Location = new System.Drawing.Point(6, 143);
            this.bh7.Name = "bh7";
            this.bh7.Size = new System.Drawing.Size(181, 21);
            this.bh7.TabIndex = 4;
            this.bh7.Text = "Blackman-Harris, 7 term";
            this.bh7.UseVisualStyleBackColor = true;
            this.bh7.CheckedChanged += new System.EventHandler(this.bh7_CheckedChanged);
            // 
            // error_function
            // 
            this.error_function.AutoSize = true;
            this.error_function.Location = new System.Drawing.Point(6, 116);
            this.error_function.Name = "error_function";
            this.error_function.Size = new System.Drawing.Size(184, 21);
            this.error_function.TabIndex = 3;
            this.error_function.Text = "Stretched Error Function";
            this.error_function.UseVisualStyleBackColor = true;
            this.error_function.CheckedChanged += new System.EventHandler(this.error_function_CheckedChanged);
            // 
            // sigmoid
            // 
            this.sigmoid.AutoSize = true;
            this.sigmoid.Checked = true;
            this.sigmoid.Location = new System.Drawing.Point(6, 89);
            this.sigmoid.Name = "sigmoid";
            this.sigmoid.Size = new System.Drawing.Size(144, 21);
            this.sigmoid.TabIndex = 2;
            this.sigmoid.TabStop = true;
            this.sigmoid.Text = "Stretched Sigmoid";
            this.sigmoid.UseVisualStyleBackColor = true;
            this.sigmoid.CheckedChanged += new System.EventHandler(this.sigmoid_CheckedChanged);
            // 
            // raised_cosine
            // 
            this.raised_cosine.AutoSize = true;
            this.raised_cosine.Location = new System.Drawing.Point(6, 62);
            this.raised_cosine.Name = "raised_cosine";
            this.raised_cosine.Size = new System.Drawing.Size(120, 21);
            this.raised_cosine.TabIndex = 1;
            this.raised_cosine.Text = "Raised Cosine";
            this.raised_cosine.UseVisualStyleBackColor = true;
            this.raised_cosine.CheckedChanged += new System.EventHandler(this.raised_cosine_CheckedChanged);
            // 
            // straight
            // 
            this.straight.AutoSize = true;
            this.straight.Location = new System.Drawing.Point(6, 35);
            this.straight.Name = "straight";
            this.straight.Size = new System.Drawing.Size(78, 21);
            this.straight.TabIndex = 0;
            this.straight.Text = "Straight";
            this.straight.UseVisualStyleBackColor = true;
            this.straight.CheckedChanged += new System.EventHandler(this.straight_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 735);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Symbol Spacing (ms)";
            // 
            // symbol_spacing
            // 
            this.symbol_spacing.Location = new System.Drawing.Point(204, 733);
            this.symbol_spacing.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.symbol_spacing.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.symbol_spacing.Name = "symbol_spacing";
            this.symbol_spacing.Size = new System.Drawing.Size(83, 22);
            this.symbol_spacing.TabIndex = 7;
            this.symbol_spacing.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.symbol_spacing.ValueChanged += new System.EventHandler(this.symbol_spacing_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ten_khz_bw);
            this.groupBox2.Controls.Add(this.five_khz_bw);
            this.groupBox2.Controls.Add(this.one_khz_bw);
            this.groupBox2.Location = new System.Drawing.Point(1134, 699);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(146, 107);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Display Bandwidth";
            // 
            // ten_khz_bw
            // 
            this.ten_khz_bw.AutoSize = true;
            this.ten_khz_bw.Location = new System.Drawing.Point(6, 75);
            this.ten_khz_bw.Name = "ten_khz_bw";
            this.ten_khz_bw.Size = new System.Drawing.Size(99, 21);
            this.ten_khz_bw.TabIndex = 2;
            this.ten_khz_bw.Text = "10 Khz BW";
            this.ten_khz_bw.UseVisualStyleBackColor = true;
            this.ten_khz_bw.CheckedChanged += new System.EventHandler(this.ten_khz_bw_CheckedChanged);
            // 
            // five_khz_bw
            // 
            this.five_khz_bw.AutoSize = true;
            this.five_khz_bw.Checked = true;
            this.five_khz_bw.Location = new System.Drawing.Point(6, 48);
            this.five_khz_bw.Name = "five_khz_bw";
            this.five_khz_bw.Size = new System.Drawing.Size(91, 21);
            this.five_khz_bw.TabIndex = 1;
            this.five_khz_bw.TabStop = true;
            this.five_khz_bw.Text = "5 Khz BW";
            this.five_khz_bw.UseVisualStyleBackColor = true;
            this.five_khz_bw.CheckedChanged += new System.EventHandler(this.five_khz_bw_CheckedChanged);
            // 
            // one_khz_bw
            // 
            this.one_khz_bw.AutoSize = true;
            this.one_khz_bw.Location = new System.Drawing.Point(6, 21);
            this.one_khz_bw.Name = "one_khz_bw";
            this.one_khz_bw.Size = new System.Drawing.Size(91, 21);
            this.one_khz_bw.TabIndex = 0;
            this.one_khz_bw.Text = "1 Khz BW";
            this.one_khz_bw.UseVisualStyleBackColor = true;
            this.one_khz_bw.CheckedChanged += new System.EventHandler(this.one_khz_bw_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.erf_range);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.sigmoidexp);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(502, 678);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 206);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Edge Parameters";
            // 
            // erf_range
            // 
            this.erf_range.Location = new System.Drawing.Point(177, 71);
            this.erf_range.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.erf_range.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.erf_range.Name = "erf_range";
            this.erf_range.Size = new System.Drawing.Size(49, 22);
            this.erf_range.TabIndex = 3;
            this.erf_range.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.erf_range.ValueChanged += new System.EventHandler(this.erf_range_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(159, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Err Funct:  Integ. Range";
            // 
            // sigmoidexp
            // 
            this.sigmoidexp.Location = new System.Drawing.Point(177, 33);
            this.sigmoidexp.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sigmoidexp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sigmoidexp.Name = "sigmoidexp";
            this.sigmoidexp.Size = new System.Drawing.Size(49, 22);
            this.sigmoidexp.TabIndex = 1;
            this.sigmoidexp.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.sigmoidexp.ValueChanged += new System.EventHandler(this.sigmoidexp_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Sigmoid:  Max Exponent";
            // 
            // view_notes
            // 
            this.view_notes.Location = new System.Drawing.Point(1157, 833);
            this.view_notes.Name = "view_notes";
            this.view_notes.Size = new System.Drawing.Size(99, 36);
            this.view_notes.TabIndex = 11;
            this.view_notes.Text = "View Notes";
            this.view_notes.UseVisualStyleBackColor = true;
            this.view_notes.Click += new System.EventHandler(this.view_notes_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1377, 897);
            this.Controls.Add(this.view_notes);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.symbol_spacing);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edge_length);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.symbol_length);
            this.Controls.Add(this.freq_domain);
            this.Controls.Add(this.time_domain);
            this.Name = "Form1";
            this.Text = "CW Edge Comparator, Version 0.1 - by A. Author";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.time_domain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freq_domain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbol_length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edge_length)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symbol_spacing)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erf_range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sigmoidexp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart time_domain;
        private System.Windows.Forms.DataVisualization.Charting.Chart freq_domain;
        private System.Windows.Forms.NumericUpDown symbol_length;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown edge_length;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton bh4;
        private System.Windows.Forms.RadioButton bh7;
        private System.Windows.Forms.RadioButton error_function;
        private System.Windows.Forms.RadioButton sigmoid;
        private System.Windows.Forms.RadioButton raised_cosine;
        private System.Windows.Forms.RadioButton straight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown symbol_spacing;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ten_khz_bw;
        private System.Windows.Forms.RadioButton five_khz_bw;
        private System.Windows.Forms.RadioButton one_khz_bw;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown sigmoidexp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown erf_range;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button view_notes;
    }
}
