/*
 * Estimates device battery life from a chosen network mode, report mode, report interval and
 * battery capacity. The constructor selects the first entry in both combo boxes before hooking
 * their change handler, so that setup does not run it. Both boxes share one handler, which keeps
 * the interval minimum in step with the report mode and turns away one combination. The button
 * runs calc, which reads current and duration figures from Program's static table and writes days
 * and years into LB_LIFETIME.
 */
using System;
using System.Windows.Forms;

namespace BellaTra
{
    public partial class CCE : Tracker_UC.UC
    {
        public CCE()
        {
            InitializeComponent();

            this.CB_NETMODE_CCE.SelectedIndex = 0;
            this.CB_REPORTMODE_CCE.SelectedIndex = 0;
            CB_REPORTMODE_CCE.SelectedIndexChanged += CB_REPORTMODE_CCE_SelectedIndexChanged;
            // Network changes run the same check, so switching to Cat-M1 while TCP short is
            // selected is also caught.
            CB_NETMODE_CCE.SelectedIndexChanged += CB_REPORTMODE_CCE_SelectedIndexChanged;
            BTN_CALC_ECC.Click += BTN_CALC_ECC_Click;
        }

        #region UI事件

        private void CB_REPORTMODE_CCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CB_REPORTMODE_CCE.SelectedIndex == 1)
            {
                if (CB_NETMODE_CCE.SelectedIndex == 1)
                {
                    // Cat-M1 with TCP short is refused by going back to TCP long; this assignment
                    // re-enters the handler, which then sets the minimum back to 60.
                    CB_REPORTMODE_CCE.SelectedIndex = 0;
                    MessageBox.Show("Not supported yet");
                    return;
                }
                // TCP short raises the minimum interval to 180 s; NumericUpDown moves a smaller
                // current value up to the new minimum.
                this.NUD_FRIINTERVAL_CCE.Minimum = 180;
            }
            else
            {
                this.NUD_FRIINTERVAL_CCE.Minimum = 60;
            }

        }

        #endregion
        private void CCE_Load(object sender, EventArgs e)
        {

        }

        #region 计算功能

        private string str_lifetime = string.Empty;

        private void calc()
        {
            double I_gps = 0;
            double T_gps = 0;
            double I_report = 0;
            double T_report = 0;
            double I_idle = 0;

            // With the table's values and the minimums of 60 or 180 s, the interval is always
            // longer than T_gps + T_report (at most 34.7 s), so the idle time stays positive.
            double T_total = (double)this.NUD_FRIINTERVAL_CCE.Value;
            double capacity = (double)this.NUD_BATTERY_CCE.Value;

            if (this.CB_NETMODE_CCE.SelectedIndex == 0)
            {
                //GSM
                switch (this.CB_REPORTMODE_CCE.SelectedIndex)
                {
                    case 0:
                        //GSM TCP Long
                        I_gps = Program.curr_gps_gsm_tcplong;
                        T_gps = Program.time_gps_gsm_tcplong;

                        I_report = Program.curr_report_gsm_tcplong;
                        T_report = Program.time_report_gsm_tcplong;

                        I_idle = Program.curr_idle_gsm_tcplong;
                        break;
                    case 1:
                        //GSM TCP Short
                        I_gps = Program.curr_gps_gsm_tcpshort;
                        T_gps = Program.time_gps_gsm_tcpshort;

                        I_report = Program.curr_report_gsm_tcpshort;
                        T_report = Program.time_report_gsm_tcpshort;

                        I_idle = Program.curr_idle_gsm_tcpshort;
                        break;
                    case 2:
                        //GSM UDP
                        I_gps = Program.curr_gps_gsm_udp;
                        T_gps = Program.time_gps_gsm_udp;

                        I_report = Program.curr_report_gsm_udp;
                        T_report = Program.time_report_gsm_udp;

                        I_idle = Program.curr_idle_gsm_udp;
                        break;
                }
            }

            if (this.CB_NETMODE_CCE.SelectedIndex == 1)
            {
                //Cat-M1
                switch (this.CB_REPORTMODE_CCE.SelectedIndex)
                {
                    case 0:
                        //Cat-M1 TCP Long
                        I_gps = Program.curr_gps_catm1_tcplong;
                        T_gps = Program.time_gps_catm1_tcplong;

                        I_report = Program.curr_report_catm1_tcplong;
                        T_report = Program.time_report_catm1_tcplong;

                        I_idle = Program.curr_idle_catm1_tcplong;
                        break;
                    case 1:
                        //Cat-M1 TCP Short
                        I_gps = Program.curr_gps_catm1_tcpshort;
                        T_gps = Program.time_gps_catm1_tcpshort;

                        I_report = Program.curr_report_catm1_tcpshort;
                        T_report = Program.time_report_catm1_tcpshort;

                        I_idle = Program.curr_idle_catm1_tcpshort;
                        break;
                    case 2:
                        //Cat-M1 UDP
                        I_gps = Program.curr_gps_catm1_udp;
                        T_gps = Program.time_gps_catm1_udp;

                        I_report = Program.curr_report_catm1_udp;
                        T_report = Program.time_report_catm1_udp;

                        I_idle = Program.curr_idle_catm1_udp;
                        break;
                }
            }


            //查表获取电流
            double Capacity_gps = I_gps * T_gps / 3600;             //just gps
            double Capacity_report = I_report * T_report / 3600;    //just report
            double Capacity_idle = I_idle * (T_total - T_gps - T_report) / 3600;
            double TofDay = 24 * 3600 / T_total;
            // mA times seconds over 3600 gives mAh per report cycle, and TofDay is the number of
            // cycles per day. Example, GSM TCP long, 60 s, 2600 mAh: 0.0823 + 0.0620 + 0.0564 =
            // 0.2007 mAh per cycle, times 1440 = 288.9 mAh per day.
            double Capacity_total = (Capacity_gps + Capacity_report + Capacity_idle) * TofDay;
            // Only 80% of the entered capacity is counted: 2600 × 0.8 / 288.9 gives 7.20 days,
            // shown as "7.20 days ; 0.02 years".
            double Days_total = capacity * 0.8 / Capacity_total;
            double Years_total = Days_total / 365;

            str_lifetime = string.Format("{0} days ; {1} years", Days_total.ToString("f2"), Years_total.ToString("f2"));
            LB_LIFETIME.Text = str_lifetime;

        }

        private void BTN_CALC_ECC_Click(object sender, EventArgs e)
        {
            calc();
        }
        #endregion

    }


}
