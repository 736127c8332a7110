/*
 * Draws one month as a seven-column grid, Sunday first, with header buttons that step between
 * months. _startDate holds both the selected day and the month shown. Init rebuilds the table for
 * that month, then HandleGridColor styles the cells and selects one. The SelectedDate setter
 * reruns Init when the value changes. Clicks and the month buttons write _startDate directly and
 * raise the events themselves. Color and Color1 let callers tint days or weekday columns once the
 * grid is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class EMedCalendarCtr : UserControl, IeMedControl
    {
        public delegate void MonthChanged(DateTime date);
        public event MonthChanged OnMonthChanged;
        public delegate void SelectionChanged(DateTime date);
        public event SelectionChanged OnSelectionChanged;
        /// <summary>
        /// Set true by the constructor; while true, the month buttons also raise OnSelectionChanged
        /// with the 1st of the new month.
        /// </summary>
        public bool RaiseSelectionOnMonth { get; set; }
        DataTable _datesTable;
        private DateTime _startDate = DateTime.Today;
        public EMedCalendarCtr()
        {
            InitializeComponent();
            this.RaiseSelectionOnMonth = true;
        }
        public void Init()
        {
            _datesTable = new DataTable();
            _datesTable.Columns.Add("SUN");
            _datesTable.Columns.Add("MON");
            _datesTable.Columns.Add("TUE");
            _datesTable.Columns.Add("WED");
            _datesTable.Columns.Add("THU");
            _datesTable.Columns.Add("FRI");
            _datesTable.Columns.Add("SAT");
            // Steps back Day-1 days to the 1st, so the 17th goes back 16 days.
            DateTime startMonth = _startDate.AddDays(-1 * _startDate.Day + 1);
            DateTime endMonth = startMonth.AddMonths(1).AddDays(-1);
            m_header.Text = startMonth.ToString("MMMM yyyy");

            var dayDiff = (endMonth - startMonth).Days;
            DataRow r = this._datesTable.NewRow();
            for (int i = 0; i <= dayDiff; i++)
            {
                DateTime day = startMonth.AddDays(i);
                if (day > endMonth)
                {
                    break;
                }
                // DayOfWeek's value, Sunday 0 to Saturday 6, is the column index. A month that
                // starts on Wednesday leaves columns 0 to 2 of its first row empty.
                int dayNo = day.DayOfWeek.GetHashCode();
                if (dayNo == 0)
                {
                    // When the 1st is a Sunday the first row is still blank, and IsEmpty keeps
                    // that row out of the table.
                    if (!IsEmpty(r))
                    {
                        _datesTable.Rows.Add(r);
                    }
                    r = this._datesTable.NewRow();
                }
                r[dayNo] = day.Day.ToString();
            }
            // Adds the last partial week, which no Sunday closes.
            if (!IsEmpty(r))
            {
                _datesTable.Rows.Add(r);
            }
            m_datesGrid.DataSource = _datesTable;
            HandleGridColor();
        }

        public void HandleGridColor()
        {
            foreach (DataGridViewColumn c in m_datesGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewRow r in m_datesGrid.Rows)
            {
                for (int i = 0; i < m_datesGrid.Columns.Count; i++)
                {
                    var txt = r.Cells[i].Value.ToString();
                    if (String.IsNullOrEmpty(txt))
                    {
                        r.Cells[i].Style.BackColor = System.Drawing.Color.Gray;
                    }
                    // Applied after the gray, so blank Sunday cells end up pink too.
                    if (i == 0)
                    {
                        r.Cells[i].Style.BackColor = System.Drawing.Color.LightPink;
                    }

                    // Matches by day-number text alone, which selects the day of SelectedDate in
                    // the month shown.
                    if (txt == SelectedDate.Day.ToString())
                    {
                        r.Cells[i].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// True when all seven cells are empty; unset cells give empty strings.
        /// </summary>
        private bool IsEmpty(DataRow row)
        {
            for (int i = 0; i < 7; i++)
            {
                if (!String.IsNullOrEmpty(row[i].ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Setting an equal value does nothing and raises no events.
        /// </summary>
        public DateTime SelectedDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    Init();
                }
            }
        }

        /// <summary>
        /// day is a column index from 0 to 6, Sunday being 0. This sets the column default, which
        /// per-cell styles from HandleGridColor or Color override.
        /// </summary>
        public void Color1(int day, Color backColor, Color fontColor, bool doBack, bool doFore)
        {
            if (doBack)
            {
                this.m_datesGrid.Columns[day].DefaultCellStyle.BackColor = backColor;
            }
            if (doFore)
            {
                this.m_datesGrid.Columns[day].DefaultCellStyle.ForeColor = fontColor;
            }
        }
        /// <summary>
        /// Matches on day number alone, so any date tints the cell with the same number here. The
        /// break leaves only the current row's column loop.
        /// </summary>
        public void Color(List<DateTime> dates, Color backColor, Color fontColor, bool doBack, bool doFore)
        {
            foreach (DateTime dt in dates)
            {
                foreach (DataGridViewRow r in m_datesGrid.Rows)
                {
                    for (int i = 0; i < m_datesGrid.Columns.Count; i++)
                    {
                        var txt = r.Cells[i].Value.ToString();
                        if (txt == dt.Day.ToString())
                        {
                            if (doBack)
                            {
                                r.Cells[i].Style.BackColor = backColor;
                            }
                            if (doFore)
                            {
                                r.Cells[i].Style.ForeColor = fontColor;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Wired to both CellClick and CellDoubleClick; blank cells are skipped.
        /// </summary>
        private void HandleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell c = m_datesGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (c == null || c.Value == null) return;
            var day = c.Value.ToString();
            if (!String.IsNullOrEmpty(day))
            {
                // Rebuilds the date from the 1st, so a click on 12 gives the 1st plus 11 days.
                // _startDate is set directly, so Init does not rerun and the grid keeps its
                // layout.
                DateTime startMonth = _startDate.AddDays(-1 * _startDate.Day + 1);
                _startDate = startMonth.AddDays(int.Parse(day) - 1);
                if (OnSelectionChanged != null) OnSelectionChanged(_startDate);

            }
        }


        private void HandlePreviousClick(object sender, EventArgs e)
        {
            // AddMonths clamps to the shorter month, so March 31 becomes the last day of February,
            // and the next line snaps that to the 1st.
            _startDate = _startDate.AddMonths(-1);
            _startDate = new DateTime(_startDate.Year, _startDate.Month, 1);
            // Init is called directly because the setter is bypassed; OnMonthChanged is raised
            // before any OnSelectionChanged.
            Init();
            if (OnMonthChanged != null)
            {
                OnMonthChanged(_startDate);
            }
            if ((OnSelectionChanged != null) && RaiseSelectionOnMonth) OnSelectionChanged(_startDate);
        }

        private void HandleNextClick(object sender, EventArgs e)
        {
            // Same steps as HandlePreviousClick, one month forward.
            _startDate = _startDate.AddMonths(1);
            _startDate = new DateTime(_startDate.Year, _startDate.Month, 1);
            Init();
            if (OnMonthChanged != null)
            {
                OnMonthChanged(_startDate);
            }
            if ((OnSelectionChanged != null) && RaiseSelectionOnMonth) OnSelectionChanged(_startDate);
        }
    }
}
