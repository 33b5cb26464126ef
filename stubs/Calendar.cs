// Stands in for the calendar control library (namespace System.Windows.Forms.Calendar): a plain
// day/hour grid with items, and a month view. Only the members RepairApartment calls.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItem
    {
        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text)
        {
            Calendar = calendar;
            StartDate = startDate;
            EndDate = endDate;
            Text = text;
        }

        public Calendar Calendar { get; private set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; private set; }
    }

    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; private set; }
    }

    public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);
    public delegate void CalendarItemCancelEventHandler(object sender, CalendarItemCancelEventArgs e);

    /// <summary>
    /// One column per day of the view range, one row per hour. Dragging over free hours or
    /// double-clicking one creates an item; dragging an item or the arrow keys move it; Delete
    /// deletes the selected item; double-clicking an item raises ItemDoubleClick.
    /// </summary>
    public class Calendar : Control
    {
        const int HourWidth = 40, HeaderHeight = 20;
        readonly ObservableCollection<CalendarItem> items = new ObservableCollection<CalendarItem>();
        CalendarItem selected, dragged;
        DateTime dragSlot, dragStart, selStart, selEnd;
        bool selecting;

        public Calendar()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, true);
            BackColor = Color.White;
            items.CollectionChanged += delegate { Invalidate(); };
            SetViewRange(DateTime.Today, DateTime.Today.AddDays(2));
        }

        public event CalendarItemCancelEventHandler ItemCreated;
        public event CalendarItemEventHandler ItemDatesChanged;
        public event CalendarItemCancelEventHandler ItemDeleting;
        public event CalendarItemEventHandler ItemDeleted;
        public event CalendarItemEventHandler ItemDoubleClick;

        public Collection<CalendarItem> Items { get { return items; } }
        public DateTime ViewStart { get; private set; }
        public DateTime ViewEnd { get; private set; }

        public void SetViewRange(DateTime start, DateTime end)
        {
            ViewStart = start.Date;
            ViewEnd = (end.Date < ViewStart ? ViewStart : end.Date).AddDays(1).AddSeconds(-1);
            Invalidate();
        }

        int Days { get { return (ViewEnd.Date - ViewStart).Days + 1; } }
        float ColWidth { get { return Math.Max(1f, (ClientSize.Width - HourWidth) / (float)Days); } }
        float RowHeight { get { return Math.Max(1f, (ClientSize.Height - HeaderHeight) / 24f); } }

        // The part of [from, to) that lies on day d of the view.
        RectangleF Rect(DateTime from, DateTime to, int d)
        {
            DateTime day = ViewStart.AddDays(d);
            DateTime a = from > day ? from : day, b = to < day.AddDays(1) ? to : day.AddDays(1);
            if (b <= a)
                return RectangleF.Empty;
            return new RectangleF(HourWidth + d * ColWidth + 2, HeaderHeight + (float)(a - day).TotalHours * RowHeight,
                ColWidth - 4, (float)(b - a).TotalHours * RowHeight);
        }

        DateTime SlotAt(Point p)
        {
            int d = Math.Max(0, Math.Min(Days - 1, (int)((p.X - HourWidth) / ColWidth)));
            int h = Math.Max(0, Math.Min(23, (int)((p.Y - HeaderHeight) / RowHeight)));
            return ViewStart.AddDays(d).AddHours(h);
        }

        CalendarItem ItemAt(Point p)
        {
            for (int i = items.Count - 1; i >= 0; i--)
                for (int d = 0; d < Days; d++)
                    if (Rect(items[i].StartDate, items[i].EndDate, d).Contains(p))
                        return items[i];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            for (int h = 0; h < 24; h++) {
                float y = HeaderHeight + h * RowHeight;
                g.DrawLine(Pens.LightGray, 0, y, ClientSize.Width, y);
                g.DrawString(h + ":00", Font, Brushes.Black, 2, y + 1);
            }
            for (int d = 0; d < Days; d++) {
                float x = HourWidth + d * ColWidth;
                g.DrawLine(Pens.Gray, x, 0, x, ClientSize.Height);
                g.DrawString(ViewStart.AddDays(d).ToString("ddd dd.MM.yyyy"), Font, Brushes.Black, x + 2, 3);
                if (selecting)
                    g.FillRectangle(Brushes.LightBlue, Rect(Min(selStart, selEnd), Max(selStart, selEnd).AddHours(1), d));
                foreach (CalendarItem item in items) {
                    RectangleF r = Rect(item.StartDate, item.EndDate, d);
                    if (r.IsEmpty)
                        continue;
                    g.FillRectangle(item == selected ? Brushes.Gold : Brushes.LightSteelBlue, r);
                    g.DrawRectangle(Pens.SteelBlue, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(item.Text, Font, Brushes.Black, r);
                }
            }
            base.OnPaint(e);
        }

        static DateTime Min(DateTime a, DateTime b) { return a < b ? a : b; }
        static DateTime Max(DateTime a, DateTime b) { return a > b ? a : b; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            selected = dragged = ItemAt(e.Location);
            if (dragged != null) {
                dragSlot = SlotAt(e.Location);
                dragStart = dragged.StartDate;
            } else {
                selStart = selEnd = SlotAt(e.Location);
                selecting = true;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime slot = SlotAt(e.Location);
            if (dragged != null && slot != dragSlot) {
                TimeSpan delta = slot - dragSlot;
                dragged.StartDate += delta;
                dragged.EndDate += delta;
                dragSlot = slot;
                Invalidate();
            } else if (selecting && slot != selEnd) {
                selEnd = slot;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragged != null && dragged.StartDate != dragStart && ItemDatesChanged != null)
                ItemDatesChanged(this, new CalendarItemEventArgs(dragged));
            if (selecting && selStart != selEnd)
                Create(Min(selStart, selEnd), Max(selStart, selEnd).AddHours(1));
            dragged = null;
            selecting = false;
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CalendarItem item = ItemAt(e.Location);
            if (item == null)
                Create(SlotAt(e.Location), SlotAt(e.Location).AddHours(1));
            else if (ItemDoubleClick != null)
                ItemDoubleClick(this, new CalendarItemEventArgs(item));
        }

        void Create(DateTime start, DateTime end)
        {
            CalendarItem item = new CalendarItem(this, start, end, "Новая задача");
            items.Add(item);
            CalendarItemCancelEventArgs args = new CalendarItemCancelEventArgs(item);
            if (ItemCreated != null)
                ItemCreated(this, args);
            if (args.Cancel)
                items.Remove(item);
            else
                selected = item;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (selected == null)
                return;
            TimeSpan delta = TimeSpan.Zero;
            switch (e.KeyCode) {
                case Keys.Delete:
                    CalendarItemCancelEventArgs args = new CalendarItemCancelEventArgs(selected);
                    if (ItemDeleting != null)
                        ItemDeleting(this, args);
                    if (args.Cancel)
                        return;
                    CalendarItem item = selected;
                    selected = null;
                    items.Remove(item);
                    if (ItemDeleted != null)
                        ItemDeleted(this, new CalendarItemEventArgs(item));
                    return;
                case Keys.Up: delta = TimeSpan.FromHours(-1); break;
                case Keys.Down: delta = TimeSpan.FromHours(1); break;
                case Keys.Left: delta = TimeSpan.FromDays(-1); break;
                case Keys.Right: delta = TimeSpan.FromDays(1); break;
                default: return;
            }
            selected.StartDate += delta;
            selected.EndDate += delta;
            Invalidate();
            if (ItemDatesChanged != null)
                ItemDatesChanged(this, new CalendarItemEventArgs(selected));
        }
    }

    /// <summary>
    /// A month grid; a click changes SelectionStart and raises SelectionChanged.
    /// </summary>
    public class MonthView : MonthCalendar
    {
        // At the default 8.25 pt Mono's MonthCalendar draws no day names or numbers; at 8 pt it draws the day grid.
        public MonthView() { MaxSelectionCount = 1; Font = new Font(Font.FontFamily, 8f); }

        public event EventHandler SelectionChanged;

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }
    }
}
