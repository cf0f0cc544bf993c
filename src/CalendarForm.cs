/*
 * Shows a borderless month calendar of 42 day cells that writes the chosen date into a
 * DateTimePicker and then closes. _activDate picks the month. Every redraw calls CalendarClear
 * before SetCalMonth, so no text, marker image or enabled state carries over from the previous
 * month. A cell click or the today button clamps the date to the picker's MinDate and MaxDate,
 * writes it, drops the picker reference and closes. Losing activation closes the form without
 * writing anything.
 */
namespace CNV_VW1
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CalendarForm : Form
    {
        /// <summary>
        /// Only its Year and Month are read when drawing or building a picked date, so the day part
        /// never matters.
        /// </summary>
        private DateTime _activDate;
        /// <summary>
        /// Days that get the marker image; null means no cell is marked.
        /// </summary>
        private List<DateTime> _dataListDays;
        private Image _calendarMarking = Properties.Resources.calendarMarking;
        /// <summary>
        /// Null when no picker was given and after a date has been written, so nothing is written
        /// twice.
        /// </summary>
        private DateTimePicker _dateControl;
        private IContainer components = null;
        private Panel panel1;
        private Button btnNowDay;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button btnMonthNext;
        private Button btnMonthPrev;
        private Label labCalTitle;
        private Label labCalDay42;
        private Label labCalDay41;
        private Label labCalDay40;
        private Label labCalDay39;
        private Label labCalDay38;
        private Label labCalDay37;
        private Label labCalDay36;
        private Label labCalDay35;
        private Label labCalDay34;
        private Label labCalDay33;
        private Label labCalDay32;
        private Label labCalDay31;
        private Label labCalDay30;
        private Label labCalDay29;
        private Label labCalDay28;
        private Label labCalDay27;
        private Label labCalDay26;
        private Label labCalDay25;
        private Label labCalDay24;
        private Label labCalDay23;
        private Label labCalDay22;
        private Label labCalDay21;
        private Label labCalDay20;
        private Label labCalDay19;
        private Label labCalDay18;
        private Label labCalDay17;
        private Label labCalDay16;
        private Label labCalDay15;
        private Label labCalDay14;
        private Label labCalDay13;
        private Label labCalDay12;
        private Label labCalDay11;
        private Label labCalDay10;
        private Label labCalDay9;
        private Label labCalDay8;
        private Label labCalDay7;
        private Label labCalDay6;
        private Label labCalDay5;
        private Label labCalDay4;
        private Label labCalDay3;
        private Label labCalDay2;
        private Label labCalDay1;

        public CalendarForm()
        {
            this.InitializeComponent();
            this._dataListDays = null;
            this._dateControl = null;
            // No cells are filled here; the grid stays blank until DataListDays is set or a month
            // button is pressed.
            this._activDate = DateTime.Today;
        }

        public CalendarForm(DateTimePicker dtCtl) : this()
        {
            this._dateControl = dtCtl;
            this._activDate = this._dateControl.Value;
        }

        private void btnMonthNext_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day, so 31 January becomes the last day of February; only year
            // and month are used afterwards, so this does not matter.
            this._activDate = this._activDate.AddMonths(1);
            this.CalendarClear();
            this.SetCalMonth();
        }

        private void btnMonthPrev_Click(object sender, EventArgs e)
        {
            this._activDate = this._activDate.AddMonths(-1);
            this.CalendarClear();
            this.SetCalMonth();
        }

        private void btnNowDay_Click(object sender, EventArgs e)
        {
            this.SendToBack();
            if (this._dateControl != null)
            {
                DateTime today = DateTime.Today;
                // Setting Value outside MinDate..MaxDate throws ArgumentOutOfRangeException, so
                // today is clamped first.
                if (this._dateControl.MinDate > today)
                {
                    this._dateControl.Value = this._dateControl.MinDate;
                }
                else if (this._dateControl.MaxDate < today)
                {
                    this._dateControl.Value = this._dateControl.MaxDate;
                }
                else
                {
                    this._dateControl.Value = today;
                }
                this._dateControl = null;
            }
            this.Close();
        }

        /// <summary>
        /// Resets all 42 cells; a name with no matching label is skipped.
        /// </summary>
        private void CalendarClear()
        {
            for (int i = 1; i <= 42; i++)
            {
                Label label = (Label) this.panel1.Controls["labCalDay" + i.ToString()];
                if (label != null)
                {
                    label.Text = "";
                    label.Enabled = false;
                    label.Image = null;
                    label.BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Clicking anywhere outside the form dismisses it and leaves the picker unchanged.
        /// </summary>
        private void CalendarForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                // The marker image is owned by this form and released with it.
                this._calendarMarking.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the cells out as 6 rows of 7, with columns 0x23 pixels apart from x 9 and rows 0x1a
        /// apart from y 0x47. Cell n is in row (n-1)/7 and column (n-1)%7, and the Sunday and
        /// Saturday columns are coloured. The form has no border, stays out of the taskbar and uses
        /// a manual start position, so the caller must place it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnNowDay = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.btnMonthNext = new Button();
            this.btnMonthPrev = new Button();
            this.labCalTitle = new Label();
            this.labCalDay42 = new Label();
            this.labCalDay41 = new Label();
            this.labCalDay40 = new Label();
            this.labCalDay39 = new Label();
            this.labCalDay38 = new Label();
            this.labCalDay37 = new Label();
            this.labCalDay36 = new Label();
            this.labCalDay35 = new Label();
            this.labCalDay34 = new Label();
            this.labCalDay33 = new Label();
            this.labCalDay32 = new Label();
            this.labCalDay31 = new Label();
            this.labCalDay30 = new Label();
            this.labCalDay29 = new Label();
            this.labCalDay28 = new Label();
            this.labCalDay27 = new Label();
            this.labCalDay26 = new Label();
            this.labCalDay25 = new Label();
            this.labCalDay24 = new Label();
            this.labCalDay23 = new Label();
            this.labCalDay22 = new Label();
            this.labCalDay21 = new Label();
            this.labCalDay20 = new Label();
            this.labCalDay19 = new Label();
            this.labCalDay18 = new Label();
            this.labCalDay17 = new Label();
            this.labCalDay16 = new Label();
            this.labCalDay15 = new Label();
            this.labCalDay14 = new Label();
            this.labCalDay13 = new Label();
            this.labCalDay12 = new Label();
            this.labCalDay11 = new Label();
            this.labCalDay10 = new Label();
            this.labCalDay9 = new Label();
            this.labCalDay8 = new Label();
            this.labCalDay7 = new Label();
            this.labCalDay6 = new Label();
            this.labCalDay5 = new Label();
            this.labCalDay4 = new Label();
            this.labCalDay3 = new Label();
            this.labCalDay2 = new Label();
            this.labCalDay1 = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnNowDay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnMonthNext);
            this.panel1.Controls.Add(this.btnMonthPrev);
            this.panel1.Controls.Add(this.labCalTitle);
            this.panel1.Controls.Add(this.labCalDay42);
            this.panel1.Controls.Add(this.labCalDay41);
            this.panel1.Controls.Add(this.labCalDay40);
            this.panel1.Controls.Add(this.labCalDay39);
            this.panel1.Controls.Add(this.labCalDay38);
            this.panel1.Controls.Add(this.labCalDay37);
            this.panel1.Controls.Add(this.labCalDay36);
            this.panel1.Controls.Add(this.labCalDay35);
            this.panel1.Controls.Add(this.labCalDay34);
            this.panel1.Controls.Add(this.labCalDay33);
            this.panel1.Controls.Add(this.labCalDay32);
            this.panel1.Controls.Add(this.labCalDay31);
            this.panel1.Controls.Add(this.labCalDay30);
            this.panel1.Controls.Add(this.labCalDay29);
            this.panel1.Controls.Add(this.labCalDay28);
            this.panel1.Controls.Add(this.labCalDay27);
            this.panel1.Controls.Add(this.labCalDay26);
            this.panel1.Controls.Add(this.labCalDay25);
            this.panel1.Controls.Add(this.labCalDay24);
            this.panel1.Controls.Add(this.labCalDay23);
            this.panel1.Controls.Add(this.labCalDay22);
            this.panel1.Controls.Add(this.labCalDay21);
            this.panel1.Controls.Add(this.labCalDay20);
            this.panel1.Controls.Add(this.labCalDay19);
            this.panel1.Controls.Add(this.labCalDay18);
            this.panel1.Controls.Add(this.labCalDay17);
            this.panel1.Controls.Add(this.labCalDay16);
            this.panel1.Controls.Add(this.labCalDay15);
            this.panel1.Controls.Add(this.labCalDay14);
            this.panel1.Controls.Add(this.labCalDay13);
            this.panel1.Controls.Add(this.labCalDay12);
            this.panel1.Controls.Add(this.labCalDay11);
            this.panel1.Controls.Add(this.labCalDay10);
            this.panel1.Controls.Add(this.labCalDay9);
            this.panel1.Controls.Add(this.labCalDay8);
            this.panel1.Controls.Add(this.labCalDay7);
            this.panel1.Controls.Add(this.labCalDay6);
            this.panel1.Controls.Add(this.labCalDay5);
            this.panel1.Controls.Add(this.labCalDay4);
            this.panel1.Controls.Add(this.labCalDay3);
            this.panel1.Controls.Add(this.labCalDay2);
            this.panel1.Controls.Add(this.labCalDay1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x103, 0xe8);
            this.panel1.TabIndex = 2;
            this.btnNowDay.Location = new Point(0xaf, 9);
            this.btnNowDay.Name = "btnNowDay";
            this.btnNowDay.Size = new Size(0x2a, 0x15);
            this.btnNowDay.TabIndex = 0x68;
            this.btnNowDay.Text = "今日";
            this.btnNowDay.UseVisualStyleBackColor = true;
            this.btnNowDay.Click += new EventHandler(this.btnNowDay_Click);
            this.label1.BackColor = Color.LightSkyBlue;
            this.label1.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(0xdb, 0x31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d, 0x11);
            this.label1.TabIndex = 0x67;
            this.label1.Text = "土";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.BackColor = Color.Gainsboro;
            this.label2.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label2.Location = new Point(0xb8, 0x31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1d, 0x11);
            this.label2.TabIndex = 0x66;
            this.label2.Text = "金";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.BackColor = Color.Gainsboro;
            this.label3.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label3.Location = new Point(0x95, 0x31);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1d, 0x11);
            this.label3.TabIndex = 0x65;
            this.label3.Text = "木";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.BackColor = Color.Gainsboro;
            this.label4.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label4.Location = new Point(0x72, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x1d, 0x11);
            this.label4.TabIndex = 100;
            this.label4.Text = "水";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.BackColor = Color.Gainsboro;
            this.label5.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label5.Location = new Point(0x4f, 0x31);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1d, 0x11);
            this.label5.TabIndex = 0x63;
            this.label5.Text = "火";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.BackColor = Color.Gainsboro;
            this.label6.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label6.Location = new Point(0x2c, 0x31);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1d, 0x11);
            this.label6.TabIndex = 0x62;
            this.label6.Text = "月";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.BackColor = Color.Pink;
            this.label7.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label7.ForeColor = Color.DarkRed;
            this.label7.Location = new Point(9, 0x31);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x1d, 0x11);
            this.label7.TabIndex = 0x61;
            this.label7.Text = "日";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.btnMonthNext.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.btnMonthNext.Location = new Point(0xdd, 9);
            this.btnMonthNext.Name = "btnMonthNext";
            this.btnMonthNext.Size = new Size(0x1b, 0x15);
            this.btnMonthNext.TabIndex = 0x60;
            this.btnMonthNext.Text = ">";
            this.btnMonthNext.UseVisualStyleBackColor = true;
            this.btnMonthNext.Click += new EventHandler(this.btnMonthNext_Click);
            this.btnMonthPrev.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.btnMonthPrev.Location = new Point(9, 9);
            this.btnMonthPrev.Name = "btnMonthPrev";
            this.btnMonthPrev.Size = new Size(0x1b, 0x15);
            this.btnMonthPrev.TabIndex = 0x5f;
            this.btnMonthPrev.Text = "<";
            this.btnMonthPrev.UseVisualStyleBackColor = true;
            this.btnMonthPrev.Click += new EventHandler(this.btnMonthPrev_Click);
            this.labCalTitle.BackColor = Color.FromArgb(0x31, 0x6a, 0xc5);
            this.labCalTitle.Font = new Font("MS UI Gothic", 11f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labCalTitle.ForeColor = SystemColors.Window;
            this.labCalTitle.Location = new Point(0x27, 9);
            this.labCalTitle.Name = "labCalTitle";
            this.labCalTitle.Size = new Size(0x84, 0x15);
            this.labCalTitle.TabIndex = 0x5e;
            this.labCalTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay42.BackColor = Color.LightSkyBlue;
            this.labCalDay42.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay42.ForeColor = Color.MidnightBlue;
            this.labCalDay42.Location = new Point(0xdb, 0xc9);
            this.labCalDay42.Name = "labCalDay42";
            this.labCalDay42.Size = new Size(0x1d, 0x15);
            this.labCalDay42.TabIndex = 0x5d;
            this.labCalDay42.Tag = "";
            this.labCalDay42.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay42.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay42.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay41.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay41.Location = new Point(0xb8, 0xc9);
            this.labCalDay41.Name = "labCalDay41";
            this.labCalDay41.Size = new Size(0x1d, 0x15);
            this.labCalDay41.TabIndex = 0x5c;
            this.labCalDay41.Tag = "";
            this.labCalDay41.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay41.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay41.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay40.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay40.Location = new Point(0x95, 0xc9);
            this.labCalDay40.Name = "labCalDay40";
            this.labCalDay40.Size = new Size(0x1d, 0x15);
            this.labCalDay40.TabIndex = 0x5b;
            this.labCalDay40.Tag = "";
            this.labCalDay40.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay40.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay40.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay39.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay39.Location = new Point(0x72, 0xc9);
            this.labCalDay39.Name = "labCalDay39";
            this.labCalDay39.Size = new Size(0x1d, 0x15);
            this.labCalDay39.TabIndex = 90;
            this.labCalDay39.Tag = "";
            this.labCalDay39.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay39.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay39.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay38.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay38.Location = new Point(0x4f, 0xc9);
            this.labCalDay38.Name = "labCalDay38";
            this.labCalDay38.Size = new Size(0x1d, 0x15);
            this.labCalDay38.TabIndex = 0x59;
            this.labCalDay38.Tag = "";
            this.labCalDay38.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay38.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay38.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay37.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay37.Location = new Point(0x2c, 0xc9);
            this.labCalDay37.Name = "labCalDay37";
            this.labCalDay37.Size = new Size(0x1d, 0x15);
            this.labCalDay37.TabIndex = 0x58;
            this.labCalDay37.Tag = "";
            this.labCalDay37.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay37.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay37.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay36.BackColor = Color.Pink;
            this.labCalDay36.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay36.ForeColor = Color.DarkRed;
            this.labCalDay36.Location = new Point(9, 0xc9);
            this.labCalDay36.Name = "labCalDay36";
            this.labCalDay36.Size = new Size(0x1d, 0x15);
            this.labCalDay36.TabIndex = 0x57;
            this.labCalDay36.Tag = "";
            this.labCalDay36.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay36.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay36.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay35.BackColor = Color.LightSkyBlue;
            this.labCalDay35.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay35.ForeColor = Color.MidnightBlue;
            this.labCalDay35.Location = new Point(0xdb, 0xaf);
            this.labCalDay35.Name = "labCalDay35";
            this.labCalDay35.Size = new Size(0x1d, 0x15);
            this.labCalDay35.TabIndex = 0x56;
            this.labCalDay35.Tag = "";
            this.labCalDay35.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay35.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay35.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay34.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay34.Location = new Point(0xb8, 0xaf);
            this.labCalDay34.Name = "labCalDay34";
            this.labCalDay34.Size = new Size(0x1d, 0x15);
            this.labCalDay34.TabIndex = 0x55;
            this.labCalDay34.Tag = "";
            this.labCalDay34.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay34.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay34.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay33.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay33.Location = new Point(0x95, 0xaf);
            this.labCalDay33.Name = "labCalDay33";
            this.labCalDay33.Size = new Size(0x1d, 0x15);
            this.labCalDay33.TabIndex = 0x54;
            this.labCalDay33.Tag = "";
            this.labCalDay33.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay33.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay33.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay32.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay32.Location = new Point(0x72, 0xaf);
            this.labCalDay32.Name = "labCalDay32";
            this.labCalDay32.Size = new Size(0x1d, 0x15);
            this.labCalDay32.TabIndex = 0x53;
            this.labCalDay32.Tag = "";
            this.labCalDay32.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay32.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay32.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay31.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay31.Location = new Point(0x4f, 0xaf);
            this.labCalDay31.Name = "labCalDay31";
            this.labCalDay31.Size = new Size(0x1d, 0x15);
            this.labCalDay31.TabIndex = 0x52;
            this.labCalDay31.Tag = "";
            this.labCalDay31.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay31.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay31.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay30.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay30.Location = new Point(0x2c, 0xaf);
            this.labCalDay30.Name = "labCalDay30";
            this.labCalDay30.Size = new Size(0x1d, 0x15);
            this.labCalDay30.TabIndex = 0x51;
            this.labCalDay30.Tag = "";
            this.labCalDay30.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay30.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay30.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay29.BackColor = Color.Pink;
            this.labCalDay29.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay29.ForeColor = Color.DarkRed;
            this.labCalDay29.Location = new Point(9, 0xaf);
            this.labCalDay29.Name = "labCalDay29";
            this.labCalDay29.Size = new Size(0x1d, 0x15);
            this.labCalDay29.TabIndex = 80;
            this.labCalDay29.Tag = "";
            this.labCalDay29.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay29.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay29.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay28.BackColor = Color.LightSkyBlue;
            this.labCalDay28.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay28.ForeColor = Color.MidnightBlue;
            this.labCalDay28.Location = new Point(0xdb, 0x95);
            this.labCalDay28.Name = "labCalDay28";
            this.labCalDay28.Size = new Size(0x1d, 0x15);
            this.labCalDay28.TabIndex = 0x4f;
            this.labCalDay28.Tag = "";
            this.labCalDay28.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay28.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay28.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay27.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay27.Location = new Point(0xb8, 0x95);
            this.labCalDay27.Name = "labCalDay27";
            this.labCalDay27.Size = new Size(0x1d, 0x15);
            this.labCalDay27.TabIndex = 0x4e;
            this.labCalDay27.Tag = "";
            this.labCalDay27.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay27.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay27.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay26.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay26.Location = new Point(0x95, 0x95);
            this.labCalDay26.Name = "labCalDay26";
            this.labCalDay26.Size = new Size(0x1d, 0x15);
            this.labCalDay26.TabIndex = 0x4d;
            this.labCalDay26.Tag = "";
            this.labCalDay26.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay26.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay26.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay25.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay25.Location = new Point(0x72, 0x95);
            this.labCalDay25.Name = "labCalDay25";
            this.labCalDay25.Size = new Size(0x1d, 0x15);
            this.labCalDay25.TabIndex = 0x4c;
            this.labCalDay25.Tag = "";
            this.labCalDay25.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay25.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay25.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay24.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay24.Location = new Point(0x4f, 0x95);
            this.labCalDay24.Name = "labCalDay24";
            this.labCalDay24.Size = new Size(0x1d, 0x15);
            this.labCalDay24.TabIndex = 0x4b;
            this.labCalDay24.Tag = "";
            this.labCalDay24.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay24.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay24.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay23.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay23.Location = new Point(0x2c, 0x95);
            this.labCalDay23.Name = "labCalDay23";
            this.labCalDay23.Size = new Size(0x1d, 0x15);
            this.labCalDay23.TabIndex = 0x4a;
            this.labCalDay23.Tag = "";
            this.labCalDay23.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay23.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay23.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay22.BackColor = Color.Pink;
            this.labCalDay22.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay22.ForeColor = Color.DarkRed;
            this.labCalDay22.Location = new Point(9, 0x95);
            this.labCalDay22.Name = "labCalDay22";
            this.labCalDay22.Size = new Size(0x1d, 0x15);
            this.labCalDay22.TabIndex = 0x49;
            this.labCalDay22.Tag = "";
            this.labCalDay22.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay22.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay22.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay21.BackColor = Color.LightSkyBlue;
            this.labCalDay21.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay21.ForeColor = Color.MidnightBlue;
            this.labCalDay21.Location = new Point(0xdb, 0x7b);
            this.labCalDay21.Name = "labCalDay21";
            this.labCalDay21.Size = new Size(0x1d, 0x15);
            this.labCalDay21.TabIndex = 0x48;
            this.labCalDay21.Tag = "";
            this.labCalDay21.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay21.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay21.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay20.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay20.Location = new Point(0xb8, 0x7b);
            this.labCalDay20.Name = "labCalDay20";
            this.labCalDay20.Size = new Size(0x1d, 0x15);
            this.labCalDay20.TabIndex = 0x47;
            this.labCalDay20.Tag = "";
            this.labCalDay20.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay20.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay20.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay19.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay19.Location = new Point(0x95, 0x7b);
            this.labCalDay19.Name = "labCalDay19";
            this.labCalDay19.Size = new Size(0x1d, 0x15);
            this.labCalDay19.TabIndex = 70;
            this.labCalDay19.Tag = "";
            this.labCalDay19.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay19.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay19.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay18.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay18.Location = new Point(0x72, 0x7b);
            this.labCalDay18.Name = "labCalDay18";
            this.labCalDay18.Size = new Size(0x1d, 0x15);
            this.labCalDay18.TabIndex = 0x45;
            this.labCalDay18.Tag = "";
            this.labCalDay18.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay18.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay18.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay17.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay17.Location = new Point(0x4f, 0x7b);
            this.labCalDay17.Name = "labCalDay17";
            this.labCalDay17.Size = new Size(0x1d, 0x15);
            this.labCalDay17.TabIndex = 0x44;
            this.labCalDay17.Tag = "";
            this.labCalDay17.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay17.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay17.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay16.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay16.Location = new Point(0x2c, 0x7b);
            this.labCalDay16.Name = "labCalDay16";
            this.labCalDay16.Size = new Size(0x1d, 0x15);
            this.labCalDay16.TabIndex = 0x43;
            this.labCalDay16.Tag = "";
            this.labCalDay16.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay16.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay16.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay15.BackColor = Color.Pink;
            this.labCalDay15.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay15.ForeColor = Color.DarkRed;
            this.labCalDay15.Location = new Point(9, 0x7b);
            this.labCalDay15.Name = "labCalDay15";
            this.labCalDay15.Size = new Size(0x1d, 0x15);
            this.labCalDay15.TabIndex = 0x42;
            this.labCalDay15.Tag = "";
            this.labCalDay15.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay15.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay15.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay14.BackColor = Color.LightSkyBlue;
            this.labCalDay14.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay14.ForeColor = Color.MidnightBlue;
            this.labCalDay14.Location = new Point(0xdb, 0x61);
            this.labCalDay14.Name = "labCalDay14";
            this.labCalDay14.Size = new Size(0x1d, 0x15);
            this.labCalDay14.TabIndex = 0x41;
            this.labCalDay14.Tag = "";
            this.labCalDay14.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay14.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay14.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay13.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay13.Location = new Point(0xb8, 0x61);
            this.labCalDay13.Name = "labCalDay13";
            this.labCalDay13.Size = new Size(0x1d, 0x15);
            this.labCalDay13.TabIndex = 0x40;
            this.labCalDay13.Tag = "";
            this.labCalDay13.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay13.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay13.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay12.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay12.Location = new Point(0x95, 0x61);
            this.labCalDay12.Name = "labCalDay12";
            this.labCalDay12.Size = new Size(0x1d, 0x15);
            this.labCalDay12.TabIndex = 0x3f;
            this.labCalDay12.Tag = "";
            this.labCalDay12.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay12.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay12.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay11.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay11.Location = new Point(0x72, 0x61);
            this.labCalDay11.Name = "labCalDay11";
            this.labCalDay11.Size = new Size(0x1d, 0x15);
            this.labCalDay11.TabIndex = 0x3e;
            this.labCalDay11.Tag = "";
            this.labCalDay11.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay11.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay11.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay10.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay10.Location = new Point(0x4f, 0x61);
            this.labCalDay10.Name = "labCalDay10";
            this.labCalDay10.Size = new Size(0x1d, 0x15);
            this.labCalDay10.TabIndex = 0x3d;
            this.labCalDay10.Tag = "";
            this.labCalDay10.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay10.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay10.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay9.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay9.Location = new Point(0x2c, 0x61);
            this.labCalDay9.Name = "labCalDay9";
            this.labCalDay9.Size = new Size(0x1d, 0x15);
            this.labCalDay9.TabIndex = 60;
            this.labCalDay9.Tag = "";
            this.labCalDay9.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay9.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay9.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay8.BackColor = Color.Pink;
            this.labCalDay8.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay8.ForeColor = Color.DarkRed;
            this.labCalDay8.Location = new Point(9, 0x61);
            this.labCalDay8.Name = "labCalDay8";
            this.labCalDay8.Size = new Size(0x1d, 0x15);
            this.labCalDay8.TabIndex = 0x3b;
            this.labCalDay8.Tag = "";
            this.labCalDay8.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay8.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay8.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay7.BackColor = Color.LightSkyBlue;
            this.labCalDay7.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay7.ForeColor = Color.MidnightBlue;
            this.labCalDay7.Location = new Point(0xdb, 0x47);
            this.labCalDay7.Name = "labCalDay7";
            this.labCalDay7.Size = new Size(0x1d, 0x15);
            this.labCalDay7.TabIndex = 0x3a;
            this.labCalDay7.Tag = "";
            this.labCalDay7.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay7.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay7.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay6.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay6.Location = new Point(0xb8, 0x47);
            this.labCalDay6.Name = "labCalDay6";
            this.labCalDay6.Size = new Size(0x1d, 0x15);
            this.labCalDay6.TabIndex = 0x39;
            this.labCalDay6.Tag = "";
            this.labCalDay6.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay6.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay6.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay5.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay5.Location = new Point(0x95, 0x47);
            this.labCalDay5.Name = "labCalDay5";
            this.labCalDay5.Size = new Size(0x1d, 0x15);
            this.labCalDay5.TabIndex = 0x38;
            this.labCalDay5.Tag = "";
            this.labCalDay5.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay5.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay5.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay4.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay4.Location = new Point(0x72, 0x47);
            this.labCalDay4.Name = "labCalDay4";
            this.labCalDay4.Size = new Size(0x1d, 0x15);
            this.labCalDay4.TabIndex = 0x37;
            this.labCalDay4.Tag = "";
            this.labCalDay4.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay4.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay4.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay3.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay3.Location = new Point(0x4f, 0x47);
            this.labCalDay3.Name = "labCalDay3";
            this.labCalDay3.Size = new Size(0x1d, 0x15);
            this.labCalDay3.TabIndex = 0x36;
            this.labCalDay3.Tag = "";
            this.labCalDay3.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay3.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay3.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay2.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay2.Location = new Point(0x2c, 0x47);
            this.labCalDay2.Name = "labCalDay2";
            this.labCalDay2.Size = new Size(0x1d, 0x15);
            this.labCalDay2.TabIndex = 0x35;
            this.labCalDay2.Tag = "";
            this.labCalDay2.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay2.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay2.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            this.labCalDay1.BackColor = Color.Pink;
            this.labCalDay1.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labCalDay1.ForeColor = Color.DarkRed;
            this.labCalDay1.Location = new Point(9, 0x47);
            this.labCalDay1.Name = "labCalDay1";
            this.labCalDay1.Size = new Size(0x1d, 0x15);
            this.labCalDay1.TabIndex = 0x34;
            this.labCalDay1.Tag = "";
            this.labCalDay1.TextAlign = ContentAlignment.MiddleCenter;
            this.labCalDay1.Click += new EventHandler(this.labCalDay_Click);
            this.labCalDay1.MouseEnter += new EventHandler(this.labCalDay_MouseEnter);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x103, 0xe8);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "CalendarForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "CalendarForm";
            base.Deactivate += new EventHandler(this.CalendarForm_Deactivate);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void labCalDay_Click(object sender, EventArgs e)
        {
            // Cells with no day are left blank and disabled by CalendarClear, so only numbered
            // cells reach this parse.
            int day = int.Parse(((Label) sender).Text);
            this.SendToBack();
            if (this._dateControl != null)
            {
                // The day comes from the cell text and the month from _activDate; that day always
                // exists, because SetCalMonth numbers only the days of that month.
                DateTime date = new DateTime(this._activDate.Year, this._activDate.Month, day);
                if (this._dateControl.MinDate > date)
                {
                    this._dateControl.Value = this._dateControl.MinDate;
                }
                else if (this._dateControl.MaxDate < date)
                {
                    this._dateControl.Value = this._dateControl.MaxDate;
                }
                else
                {
                    this._dateControl.Value = date;
                }
                this._dateControl = null;
            }
            this.Close();
        }

        private void labCalDay_MouseEnter(object sender, EventArgs e)
        {
            // Leaves a border on only the cell under the pointer. A cell that has it already is left
            // alone: under Mono a new BorderStyle makes a new window, which raises MouseEnter again.
            if (((Label) sender).BorderStyle == BorderStyle.FixedSingle)
            {
                return;
            }
            this.MouseEnterClear();
            ((Label) sender).BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Removes the hover border from every cell before a new one is drawn.
        /// </summary>
        private void MouseEnterClear()
        {
            for (int i = 1; i <= 42; i++)
            {
                Label label = (Label) this.panel1.Controls["labCalDay" + i.ToString()];
                if (label != null)
                {
                    label.BorderStyle = BorderStyle.None;
                }
            }
        }

        private void SetCalMonth()
        {
            DateTime day = new DateTime(this._activDate.Year, this._activDate.Month, 1);
            // DayOfWeek counts Sunday as 0, so day 1 goes in the matching column of the first row.
            // Example: a month starting on Wednesday (3) puts day 1 in cell 4 and day 31 in cell
            // 34. The furthest case is a 31-day month starting on Saturday, which ends in cell 37,
            // within 42.
            int cell = ((int) day.DayOfWeek) + 1;
            int month = day.Month;
            // Uses the current culture's year-month pattern.
            this.labCalTitle.Text = day.ToString("y");
            while (day.Month == month)
            {
                Label label = (Label) this.panel1.Controls["labCalDay" + cell.ToString()];
                if (label != null)
                {
                    label.Text = day.Day.ToString();
                    label.Enabled = true;
                    // DateTime equality compares ticks, so a listed date only matches if it is at
                    // midnight.
                    if ((this._dataListDays != null) && this._dataListDays.Contains(day))
                    {
                        label.Image = this._calendarMarking;
                    }
                }
                cell++;
                day = day.AddDays(1);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds a class style bit to the base parameters each time the window handle is
                // created.
                createParams.ClassStyle |= 0x20000;
                return createParams;
            }
        }

        public List<DateTime> DataListDays
        {
            set
            {
                // Null is accepted; the month is then redrawn with no markers.
                this._dataListDays = value;
                this.CalendarClear();
                this.SetCalMonth();
            }
        }
    }
}
