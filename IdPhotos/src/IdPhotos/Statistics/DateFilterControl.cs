/*
 * Provides a popup picker for a statistics date filter. The constructor builds a
 * PopupContainerControl that holds this control and the week and ten-day calendar popups, and
 * hooks it to the caller's PopupContainerEdit. A filter goes into the check edits and editors
 * through the DateFilter setter and applyDateFilterToControlStates. On Apply it comes back out
 * through getDateFilterFromControlStates, is stored, and raises DateFilterChanged.
 * checkEdit_CheckedChanged keeps one option checked, and control_Enter checks the option whose
 * editor gets focus. allowedFilterTypes is set first in the constructor and gates both the setter
 * and Apply.
 */
namespace IdPhotos.Statistics
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using MelnoLia;
    using MelnoLia.ExDevExpressControls;
    using IdPhotos.Common.Date;

    /// <summary>
    /// Date filter picker shown inside a popup of the caller's PopupContainerEdit. Each filter type
    /// has one check edit, and the check edits behave as a radio group. The stored filter changes
    /// only when Apply is pressed.
    /// </summary>
    public class DateFilterControl : UserControl
    {
        #region General control logic

        /// <summary>
        /// Flags mask of the filter types this instance accepts. The DateFilter setter checks every
        /// assigned filter against it, including the default passed to the constructor.
        /// </summary>
        private readonly DateFilterAllowTypes allowedFilterTypes;
        /// <summary>
        /// Raised only from Apply, and only when the new filter differs from the stored one by
        /// DateFilter.Equals (type, start and end).
        /// </summary>
        public event EventHandler DateFilterChanged;
        /// <summary>
        /// Hosts this control inside the caller's popup. Apply and Cancel call ClosePopup on its
        /// OwnerEdit, which the single-argument constructor sets.
        /// </summary>
        private PopupContainerControl popupContainer;
        /// <summary>
        /// The last filter applied or assigned. The constructor assigns it through the setter,
        /// which rejects null. Cancel and LanguageChanged reload the controls from it.
        /// </summary>
        private DateFilter dateFilter;

        /// <summary>
        /// Loads a filter into the controls: checks the matching check edit and fills its editors.
        /// An unknown type falls back to All time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void applyDateFilterToControlStates(DateFilter value)
        {
            // Setting Checked raises CheckedChanged, and that handler unchecks every other option.
            switch (value.FilterType)
            {
                // Preset types have no editors, so only their check edit changes.
                case DateFilterType.AllTime:                        wholeTimeCheckEdit.Checked = true;              break;
                case DateFilterType.PeriodLast500:                  last500CheckEdit.Checked = true;                break;
                case DateFilterType.PeriodLast1000:                 last1000CheckEdit.Checked = true;               break;
                case DateFilterType.PeriodLast7Days:                last7DaysCheckEdit.Checked = true;              break;
                case DateFilterType.PeriodCurrentMonth:             currentAndLastMonthCheckEdit.Checked = true;    break;
                case DateFilterType.PeriodLast30Days:               last30DaysCheckEdit.Checked = true;             break;
                case DateFilterType.PeriodLast12Months:             last12monthCheckEdit.Checked = true;            break;
                case DateFilterType.PeriodInterval:
                {
                    selPeriodCheckEdit.Checked = true;
                    // Period dates are loaded as stored. Reading them back strips the time with
                    // .Date.
                    selPeriodStartDateEdit_lngi.EditValue = value.StartDate;
                    selPeriodEndDateEdit_lngi.EditValue = value.EndDate;
                    break;
                }
                case DateFilterType.Week:
                {
                    selWeekCheckEdit.Checked = true;
                    // The week editor holds the week's first day, as set by the calendar handler
                    // below.
                    selWeekPopupContainerEdit.EditValue = value.StartDate;
                    break;
                }
                case DateFilterType.Month:
                {
                    selMonthCheckEdit.Checked = true;
                    // Relies on the combo items "01" to "12" being in month order, so month 1 maps
                    // to index 0.
                    selMonthCBox.SelectedIndex = value.StartDate.Month - 1;
                    // Stored as an int year. getDateFilterFromControlStates reads it back with
                    // Convert.ToInt32 and checks it with isYearInRange.
                    selMonthYearSpinEdit_lngi.EditValue = value.StartDate.Year;
                    break;
                }
                case DateFilterType.Year:
                {
                    selYearCheckEdit.Checked = true;
                    // Same round trip as the month's year: int in, Convert.ToInt32 out.
                    selYearSpinEdit_lngi.EditValue = value.StartDate.Year;
                    break;
                }
                case DateFilterType.Decade:
                {
                    selDecadeCheckEdit.Checked = true;
                    // The ten-day editor normally holds the period's first day, as set by
                    // selDecadeCalendar_DateSelected. A StartDate given here is loaded unchanged.
                    selDecadePopupContainerEdit.EditValue = value.StartDate;
                    break;
                }
                case DateFilterType.Day:
                {
                    selDayCheckEdit.Checked = true;
                    // Loaded with any time part. Reading back uses .Date, so the time is dropped
                    // on Apply.
                    selDayDateEdit_lngi.EditValue = value.StartDate;
                    break;
                }

                default:
                {
                    wholeTimeCheckEdit.Checked = true;
                    break;
                }
            }
            checkEdit_CheckedChanged(null, null);
        }

        /// <summary>
        /// Builds a filter from the controls. The first checked edit, in this order, wins. Returns
        /// null when nothing is checked, or when the checked Period, Week, Month, Year or Ten day
        /// option is incomplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateFilter getDateFilterFromControlStates()
        {
            // Preset types carry default dates. Month, Year and Day leave EndDate at its default.
            // Week and Ten day set EndDate equal to StartDate. Month gives day 1 of the chosen
            // month, for example item "03" gives month 3. The Day cast throws if its editor is
            // empty.
            DateFilter result;

            // Checking more than one option is normally prevented by checkEdit_CheckedChanged. For
            // example, with Week checked but no date picked, the Week test fails, the later tests
            // fail because their edits are unchecked, and the result is null.
            if (wholeTimeCheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.AllTime } ;
            else
            if (last500CheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.PeriodLast500 };
            else
            if (last1000CheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.PeriodLast1000 };
            else
            if (last7DaysCheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.PeriodLast7Days };
            else
            if (currentAndLastMonthCheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.PeriodCurrentMonth };
            else
            if (last30DaysCheckEdit.Checked)
                result = new DateFilter() {FilterType = DateFilterType.PeriodLast30Days };
            else
            if (last12monthCheckEdit.Checked)
                result = new DateFilter() { FilterType = DateFilterType.PeriodLast12Months };
            else
            if (selPeriodCheckEdit.Checked && selPeriodStartDateEdit_lngi.EditValue is DateTime && selPeriodEndDateEdit_lngi.EditValue is DateTime)
                result = new DateFilter()
                            {
                                FilterType = DateFilterType.PeriodInterval,
                                StartDate = ((DateTime)selPeriodStartDateEdit_lngi.EditValue).Date,
                                EndDate = ((DateTime)selPeriodEndDateEdit_lngi.EditValue).Date
                            };
            else
            if (selWeekCheckEdit.Checked && selWeekPopupContainerEdit.EditValue is DateTime)
                result = new DateFilter()
                {
                    FilterType = DateFilterType.Week,
                    StartDate = ((DateTime)selWeekPopupContainerEdit.EditValue),
                    EndDate = ((DateTime)selWeekPopupContainerEdit.EditValue)
                };
            else
            if (selMonthCheckEdit.Checked && selMonthCBox.SelectedItem != null && isYearInRange(selMonthYearSpinEdit_lngi.EditValue))
                result = new DateFilter()
                {
                    FilterType = DateFilterType.Month,
                    StartDate = new DateTime(Convert.ToInt32(selMonthYearSpinEdit_lngi.EditValue), int.Parse((string)selMonthCBox.SelectedItem), 1)
                };
            else
            if (selYearCheckEdit.Checked && isYearInRange(selYearSpinEdit_lngi.EditValue))
                result = new DateFilter()
                            {
                                FilterType = DateFilterType.Year,
                                StartDate = new DateTime(Convert.ToInt32(selYearSpinEdit_lngi.EditValue), 1, 1) 
                            };
            else
            if (selDecadeCheckEdit.Checked && selDecadePopupContainerEdit.EditValue is DateTime)
                result = new DateFilter()
                {
                    FilterType = DateFilterType.Decade,
                    StartDate = (DateTime)selDecadePopupContainerEdit.EditValue,
                    EndDate = ((DateTime)selDecadePopupContainerEdit.EditValue)
                };
            else
            if (selDayCheckEdit.Checked)
                result = new DateFilter()
                            {
                                FilterType = DateFilterType.Day,
                                StartDate = ((DateTime)selDayDateEdit_lngi.EditValue).Date
                            };
            else
                result = null;

            return result;
        }

        /// <summary>
        /// Convert.ToInt32 gives 0 for a null value, and 0 is below DateTime.MinValue.Year (1), so
        /// an empty spin edit counts as out of range. For example, 2024 passes while 0 and 10000
        /// fail.
        /// </summary>
        private static bool isYearInRange(object value)
        {
            int year = Convert.ToInt32(value);
            return year >= DateTime.MinValue.Year && year <= DateTime.MaxValue.Year;
        }

        /// <summary>
        /// Makes the check edits exclusive. Only a check turning on is handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkedEdit = sender as CheckEdit;
            // Unchecking the others raises this handler again for each of them. Those calls stop
            // here because the sender is now unchecked.
            if (checkedEdit == null || !checkedEdit.Checked) return;

            // Must list every filter check edit. An edit left out would stay checked next to the
            // newly chosen one.
            CheckEdit[] checkEdits = new CheckEdit[]
            {
                wholeTimeCheckEdit, last500CheckEdit, last1000CheckEdit, last7DaysCheckEdit,
                currentAndLastMonthCheckEdit, last30DaysCheckEdit, last12monthCheckEdit, selPeriodCheckEdit,
                selWeekCheckEdit, selMonthCheckEdit, selYearCheckEdit, selDecadeCheckEdit, selDayCheckEdit
            };
            foreach (CheckEdit checkEdit in checkEdits)
            {
                if (checkEdit != checkedEdit) checkEdit.Checked = false;
            }
        }

        /// <summary>
        /// Focusing a check edit selects it. Focusing an editor selects the check edit in the same
        /// layout group, so picking a date also picks that filter. Every CheckEdit found in the
        /// group gets checked, so each group must hold exactly one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void control_Enter(object sender, EventArgs e)
        {
            // A check edit that gains focus, by click or Tab, checks itself. Its CheckedChanged
            // then clears the other options.
            CheckEdit ce = sender as CheckEdit;
            if (ce != null)
            {
                ce.Checked = true;
            }
            else
            {
                // Finds the layout item that holds the focused editor. Its Parent is the option's
                // group, for example selMonthGroup_lngi holding the month check edit, combo and
                // year spin edit. A control placed outside the layout gives null, and nothing is
                // checked.
                LayoutControlItem item = layoutControl_lngi.GetItemByControl((Control)sender);
                if (item != null && item.Parent != null)
                {
                    foreach (BaseLayoutItem groupItem in item.Parent.Items)
                    {
                        LayoutControlItem controlItem = groupItem as LayoutControlItem;
                        // The as-cast skips items that hold no control, such as empty space items
                        // in the Year and Day groups.
                        if (controlItem != null && controlItem.Control is CheckEdit) ((CheckEdit)controlItem.Control).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Points the caller's editor back at this picker's container before each opening.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popupEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            ((PopupContainerEdit)sender).Properties.PopupControl = this.popupContainer;
        }

        /// <summary>
        /// Moves the picked date back, one day at a time, to the culture's first day of the week.
        /// This takes at most 6 steps. For example, with weeks starting Monday, a picked Thursday
        /// goes back 3 days.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selWeekCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Both sides of the comparison go through DayOfWeekConverter, so they compare values
            // of the same enum.
            int firstDayOfWeek = (int)DayOfWeekConverter.ConvertSystemToKnown(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
            DateTime startDate = selWeekCalendar.SelectionStart;
            while ((int)DayOfWeekConverter.ConvertSystemToKnown(startDate.DayOfWeek) != firstDayOfWeek)
            {
                startDate = startDate.AddDays(-1);
            }

            // Stores the first day of the week at midnight. DateFilter re-aligns it again when it
            // computes FromDate and ToDate.
            selWeekPopupContainerEdit.EditValue = startDate;
            // Closes only the inner calendar popup. The date filter popup stays open for Apply.
            selWeekPopupContainerEdit.ClosePopup();
        }

        /// <summary>
        /// Stores the first day of the ten-day period holding the picked date, as computed by
        /// TenDayPeriodHelper. The DateTime constructor throws if that day falls outside the month.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selDecadeCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            int firstDayOfDecade = new DateTime(e.Start.Year, e.Start.Month, 1 + TenDayPeriodHelper.GetDaysWithoutOneDay((int)e.Start.Month, (int)e.Start.Day)).Day;

            // Built from year, month and day only, so the stored value has no time part.
            selDecadePopupContainerEdit.EditValue = new DateTime(e.Start.Year, e.Start.Month, firstDayOfDecade);
            selDecadePopupContainerEdit.ClosePopup();
        }

        /// <summary>
        /// An incomplete option, or one whose type is not in allowedFilterTypes, is not applied and
        /// the popup stays open. Otherwise the popup closes whether or not the filter changed.
        /// OwnerEdit is the editor the popup is open under.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void applyButton_Click(object sender, EventArgs e)
        {
            // For example, Month checked with "03" and a year of 2024 gives type Month, StartDate
            // 1 March 2024 and a default EndDate.
            DateFilter newDateFilter = this.getDateFilterFromControlStates();
            // Takes the bit 1 << n for the type whose value is n. The DateFilter setter instead
            // maps each type to its flag by name, so the two tests agree only while
            // DateFilterAllowTypes gives bit 1 << n to the DateFilterType of value n.
            if (newDateFilter == null || (allowedFilterTypes & (DateFilterAllowTypes)(1 << (int)newDateFilter.FilterType)) == 0) return;
            // A filter stored by SelectFilter carries today's dates even for presets. Applying the
            // same preset from the popup builds default dates, so the filters differ and the event
            // is raised.
            if (!this.dateFilter.Equals(newDateFilter))
            {
                this.dateFilter = newDateFilter;
                // Raised after the field is updated, so handlers reading DateFilter see the new
                // filter.
                if (DateFilterChanged != null) DateFilterChanged(this, EventArgs.Empty);
            }
            this.popupContainer.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Discards unapplied edits by reloading the controls from the stored filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Discards editor changes made since the last Apply or assignment.
            this.applyDateFilterToControlStates(this.dateFilter);
            this.popupContainer.OwnerEdit.ClosePopup();
        }

        #endregion

        #region Control properties

        /// <summary>
        /// Throws ArgumentException if defaultFilterType is not in allowedFilterTypes, because the
        /// default goes through the DateFilter setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateFilterControl(PopupContainerEdit popupEdit, DateFilterAllowTypes allowedFilterTypes, DateFilterType defaultFilterType)
        {
            // Must be set before the DateFilter setter runs, since the setter reads it.
            this.allowedFilterTypes = allowedFilterTypes;

            // Must run before the lines below, which use the layout, the popup controls and,
            // through the setter, every editor.
            InitializeComponent();

            this.popupContainer = new PopupContainerControl();
            this.popupContainer.Appearance.BackColor = Color.White;
            // The control becomes the container's child. The Resize handler then keeps the two
            // sizes equal.
            this.popupContainer.Controls.Add(this);
            // Starts at the 300 by 560 size set in InitializeComponent.
            this.popupContainer.Size = this.Size;
            // Keeps the control and the layout at exactly the container's size. Equal minimum and
            // maximum sizes stop the layout from growing or shrinking on its own.
            this.popupContainer.Resize += (EventHandler)((o, a) =>
            {
                this.Size = this.popupContainer.Size;
                layoutControl_lngi.Size = this.popupContainer.Size;
                layoutControl_lngi.MinimumSize = this.popupContainer.Size;
                layoutControl_lngi.MaximumSize = this.popupContainer.Size;
            });
            // The week and ten-day popup containers are parented here. InitializeComponent made
            // each one the PopupControl of its own editor.
            this.popupContainer.Controls.Add(selWeekPopupContainerControl);
            this.popupContainer.Controls.Add(selDecadePopupContainerControl);

            // The handler restores PopupControl before every opening. The next line sets it for
            // the first opening.
            popupEdit.QueryPopUp += new CancelEventHandler(popupEdit_QueryPopUp);
            popupEdit.Properties.PopupControl = this.popupContainer;
            // Goes through the setter, so the default is validated and loaded into the controls.
            this.DateFilter = new DateFilter(defaultFilterType);
        }

        /// <summary>
        /// The control dropped down from a window's period editor: every period type is offered,
        /// the last 7 days first.
        /// </summary>
        public DateFilterControl(PopupContainerEdit popupEdit)
            : this(popupEdit, allFilterTypes(), DateFilterType.PeriodLast7Days)
        {
            // Apply and Cancel close the owner's popup.
            popupContainer.OwnerEdit = popupEdit;
        }

        /// <summary>
        /// ORs every defined flag value; None is zero and changes nothing. A value added to the
        /// enum joins the mask with no change here.
        /// </summary>
        private static DateFilterAllowTypes allFilterTypes()
        {
            DateFilterAllowTypes all = DateFilterAllowTypes.None;
            foreach (DateFilterAllowTypes type in Enum.GetValues(typeof(DateFilterAllowTypes)))
                all |= type;
            return all;
        }

        /// <summary>
        /// Raised when a new period is applied (the same event as DateFilterChanged).
        /// </summary>
        public event EventHandler SelectedDateIndexChanged
        {
            // Both event names share one delegate, so subscribers to either are called from Apply
            // and from SelectFilter.
            add { DateFilterChanged += value; }
            remove { DateFilterChanged -= value; }
        }

        /// <summary>
        /// The current period as an item of the period list (DateFilterTypes order).
        /// </summary>
        public ComboBoxEdit FilterDateComboEdit
        {
            get
            {
                // A new, unparented combo is created on each read, and the caller owns it.
                var combo = new ComboBoxEdit();
                // Enum.GetNames lists names in value order.
                combo.Properties.Items.AddRange(Enum.GetNames(typeof(DateFilterTypes)));
                // Maps by name. FilterType's name is parsed as a DateFilterTypes value, and that
                // value becomes the index. It matches the item position only when the values run
                // 0, 1, 2 and so on. Enum.Parse throws ArgumentException if the name has no match.
                combo.SelectedIndex = (int)(DateFilterTypes)Enum.Parse(typeof(DateFilterTypes), dateFilter.FilterType.ToString());
                return combo;
            }
        }

        /// <summary>
        /// Selects a period type (its dates stay those of the current filter) and reports it.
        /// </summary>
        public void SelectFilter(DateFilterTypes type)
        {
            // Converts by name between the two enums. Enum.Parse throws ArgumentException when a
            // name exists in only one of them.
            DateFilterType filterType = (DateFilterType)Enum.Parse(typeof(DateFilterType), type.ToString());
            // A date whose day is DateTime.MinValue, as a preset's default date is, becomes today.
            // For example, switching from All time to Day gives Day with today's date. The setter
            // throws for a type outside allowedFilterTypes and loads the controls.
            this.DateFilter = new DateFilter { FilterType = filterType, StartDate = dateFilter.StartDate.Date == DateTime.MinValue ? DateTime.Today : dateFilter.StartDate, EndDate = dateFilter.EndDate.Date == DateTime.MinValue ? DateTime.Today : dateFilter.EndDate };
            // Raised every time, even when the type was already selected.
            if (DateFilterChanged != null) DateFilterChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Takes a custom period from..to as the current filter's dates; false (nothing changes)
        /// when there is no such period.
        /// </summary>
        public bool SelectCustomDatePeriod(DateTime from, DateTime to)
        {
            // A from of DateTime.MinValue, or a to earlier than from, is refused. Equal dates give
            // a one-day interval. No event is raised, and the setter throws if PeriodInterval is
            // not allowed.
            if (from == DateTime.MinValue || to < from)
                return false;
            this.DateFilter = new DateFilter(from, to);
            return true;
        }

        /// <summary>
        /// Shows the controls again in the current language.
        /// </summary>
        public void LanguageChanged()
        {
            // Rewrites every editor from the stored filter, so any unapplied choice is lost.
            applyDateFilterToControlStates(dateFilter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnEnter(EventArgs e)
        {
            // Moves focus to the first tab stop inside. If that is a check edit, control_Enter
            // checks it. The checked option may change, but the stored filter changes only on
            // Apply.
            this.SelectNextControl(null, true, true, true, true);
            base.OnEnter(e);
        }

        /// <summary>
        /// Does not raise DateFilterChanged. The controls are updated before the field, so a
        /// rejected value leaves both untouched.
        /// </summary>
        public DateFilter DateFilter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return dateFilter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Rejecting null first keeps the field non-null and leaves the controls untouched.
                if (value == null) throw new ArgumentNullException("DateFilter");

                // Unknown types stay None, and the mask test below then always throws for them.
                DateFilterAllowTypes filterType = DateFilterAllowTypes.None;
                switch (value.FilterType)
                {
                    case DateFilterType.AllTime: filterType = DateFilterAllowTypes.AllTime; break;
                    case DateFilterType.PeriodLast500: filterType = DateFilterAllowTypes.PeriodLast500; break;
                    case DateFilterType.PeriodLast1000: filterType = DateFilterAllowTypes.PeriodLast1000; break;
                    case DateFilterType.PeriodLast7Days: filterType = DateFilterAllowTypes.PeriodLast7Days; break;
                    case DateFilterType.PeriodCurrentMonth: filterType = DateFilterAllowTypes.PeriodCurrentMonth; break;
                    case DateFilterType.PeriodLast30Days: filterType = DateFilterAllowTypes.PeriodLast30Days; break;
                    case DateFilterType.PeriodLast12Months: filterType = DateFilterAllowTypes.PeriodLast12Months; break;
                    case DateFilterType.PeriodInterval: filterType = DateFilterAllowTypes.PeriodInterval; break;
                    case DateFilterType.Week: filterType = DateFilterAllowTypes.Week; break;
                    case DateFilterType.Month: filterType = DateFilterAllowTypes.Month; break;
                    case DateFilterType.Year: filterType = DateFilterAllowTypes.Year; break;
                    case DateFilterType.Decade: filterType = DateFilterAllowTypes.Decade; break;
                    case DateFilterType.Day: filterType = DateFilterAllowTypes.Day; break;

                    default: break;
                }

                // None is zero, so an unknown type always throws. A known type throws only when
                // its flag is missing from allowedFilterTypes.
                if ((allowedFilterTypes & filterType) == 0)
                    throw new ArgumentException(String.Format("FilterType '{0}' is not allowed.", value.FilterType), "value");

                applyDateFilterToControlStates(value);
                this.dateFilter = value;
            }
        }

        #endregion

        #region Component initialization

        private IContainer components;
        /// <summary>
        /// Holds every option and button. control_Enter looks up layout items in it to find an
        /// editor's group.
        /// </summary>
        private LayoutControl layoutControl_lngi;
        private LayoutControlGroup layoutControlGroup1_lngi;
        private DateEdit selPeriodStartDateEdit_lngi;
        private DateEdit selPeriodEndDateEdit_lngi;
        private DateEdit selDayDateEdit_lngi;
        private CheckEdit selPeriodCheckEdit;
        private CheckEdit selDayCheckEdit;
        private CheckEdit last30DaysCheckEdit;
        private CheckEdit last7DaysCheckEdit;
        private LayoutControlItem layoutControlItem3_lngi;
        private LayoutControlItem layoutControlItem8_lngi;
        private LayoutControlItem layoutControlItem6_lngi;
        private LayoutControlItem layoutControlItem4_lngi;
        private LayoutControlItem layoutControlItem5_lngi;
        private LayoutControlItem layoutControlItem2_lngi;
        private EmptySpaceItem bottomEmptySpace_lngi;
        private EmptySpaceItem emptySpaceItem1_lngi;
        private SimpleSeparator simpleSeparator1_lngi;
        private SimpleSeparator simpleSeparator3_lngi;
        private SimpleSeparator simpleSeparator5_lngi;
        private LayoutControlGroup selPeriodGroup_lngi;
        private LayoutControlGroup selDayGroup_lngi;
        private LayoutControlGroup last7DaysGroup_lngi;
        private SimpleButton applyButton;
        private LayoutControlItem layoutControlItem1_lngi;
        private EmptySpaceItem emptySpaceItem2_lngi;
        private SimpleSeparator simpleSeparator6_lngi;
        private EmptySpaceItem emptySpaceItem4_lngi;
        private SimpleButton cancelButton;
        private LayoutControlItem layoutControlItem11_lngi;
        private CheckEdit wholeTimeCheckEdit;
        private LayoutControlGroup wholeTimeGroup_lngi;
        private CheckEdit last500CheckEdit;
        private CheckEdit last1000CheckEdit;
        private LayoutControlItem layoutControlItem12_lngi;
        private LayoutControlGroup last1000Group_lngi;
        private LayoutControlItem layoutControlItem13_lngi;
        private LayoutControlItem layoutControlItem14_lngi;
        private SimpleSeparator simpleSeparator7_lngi;
        private SimpleSeparator simpleSeparator8_lngi;
        private LayoutControlGroup last500Group_lngi;
        private CheckEdit selDecadeCheckEdit;
        private LayoutControlGroup selDecadeGroup_lngi;
        private LayoutControlItem decadeGroup_lngi;
        private PopupContainerEdit selDecadePopupContainerEdit;
        private LayoutControlItem layoutControlItem9_lngi;
        private PopupContainerEdit selWeekPopupContainerEdit;
        private CheckEdit selWeekCheckEdit;
        private LayoutControlGroup selWeekGroup_lngi;
        private LayoutControlItem layoutControlItem15_lngi;
        private LayoutControlItem layoutControlItem10_lngi;
        private SimpleSeparator simpleSeparator10_lngi;
        private SimpleSeparator simpleSeparator11_lngi;
        private SpinEdit selMonthYearSpinEdit_lngi;
        private ComboBoxEdit selMonthCBox;
        private CheckEdit selMonthCheckEdit;
        private LayoutControlItem layoutControlItem16_lngi;
        private LayoutControlItem layoutControlItem17_lngi;
        private LayoutControlItem layoutControlItem18_lngi;
        private LayoutControlGroup selMonthGroup_lngi;
        private SimpleSeparator simpleSeparator12_lngi;
        private SpinEdit selYearSpinEdit_lngi;
        private CheckEdit selYearCheckEdit;
        private LayoutControlGroup selYearGroup_lngi;
        private LayoutControlItem itemYear_lngi;
        private LayoutControlItem layoutControlItem19_lngi;
        private SimpleSeparator simpleSeparator13_lngi;
        private EmptySpaceItem emptySpaceItem3_lngi;
        /// <summary>
        /// Inner popup holding selWeekCalendar. It is opened by selWeekPopupContainerEdit and
        /// closed by the calendar's DateSelected handler.
        /// </summary>
        private PopupContainerControl selWeekPopupContainerControl;
        private MonthCalendar selWeekCalendar;
        /// <summary>
        /// Inner popup holding selDecadeCalendar, opened by selDecadePopupContainerEdit in the same
        /// way.
        /// </summary>
        private PopupContainerControl selDecadePopupContainerControl;
        private MonthCalendar selDecadeCalendar;
        private CheckEdit currentAndLastMonthCheckEdit;
        private LayoutControlGroup currentAndLastMonthGroup_lngi;
        private LayoutControlItem last2MonthsItem_lngi;
        private SimpleSeparator simpleSeparator2_lngi;
        private CheckEdit last12monthCheckEdit;
        private SimpleSeparator simpleSeparator4_lngi;
        private LayoutControlGroup last30DaysGroup_lngi;
        private LayoutControlItem layoutControlItem7_lngi;
        private LayoutControlGroup last12MonthGroup_lngi;
        private LayoutControlItem layoutControlItem20_lngi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each option's check edit and editors go in one layout group, which control_Enter relies
        /// on. All 13 check edits get the CheckedChanged and Enter handlers. The month combo has
        /// the items "01" to "12" and text editing disabled, so SelectedItem is one of them or
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.layoutControl_lngi = new LayoutControl();
            this.layoutControlGroup1_lngi = new LayoutControlGroup();
            this.selPeriodStartDateEdit_lngi = new DateEdit();
            this.selPeriodEndDateEdit_lngi = new DateEdit();
            this.selDayDateEdit_lngi = new DateEdit();
            this.selPeriodCheckEdit = new CheckEdit();
            this.selDayCheckEdit = new CheckEdit();
            this.last30DaysCheckEdit = new CheckEdit();
            this.last7DaysCheckEdit = new CheckEdit();
            this.layoutControlItem3_lngi = new LayoutControlItem();
            this.layoutControlItem8_lngi = new LayoutControlItem();
            this.layoutControlItem6_lngi = new LayoutControlItem();
            this.layoutControlItem4_lngi = new LayoutControlItem();
            this.layoutControlItem5_lngi = new LayoutControlItem();
            this.layoutControlItem2_lngi = new LayoutControlItem();
            this.bottomEmptySpace_lngi = new EmptySpaceItem();
            this.emptySpaceItem1_lngi = new EmptySpaceItem();
            this.simpleSeparator1_lngi = new SimpleSeparator();
            this.simpleSeparator3_lngi = new SimpleSeparator();
            this.simpleSeparator5_lngi = new SimpleSeparator();
            this.selPeriodGroup_lngi = new LayoutControlGroup();
            this.selDayGroup_lngi = new LayoutControlGroup();
            this.last7DaysGroup_lngi = new LayoutControlGroup();
            this.applyButton = new SimpleButton();
            this.layoutControlItem1_lngi = new LayoutControlItem();
            this.emptySpaceItem2_lngi = new EmptySpaceItem();
            this.simpleSeparator6_lngi = new SimpleSeparator();
            this.emptySpaceItem4_lngi = new EmptySpaceItem();
            this.cancelButton = new SimpleButton();
            this.layoutControlItem11_lngi = new LayoutControlItem();
            this.wholeTimeCheckEdit = new CheckEdit();
            this.wholeTimeGroup_lngi = new LayoutControlGroup();
            this.last500CheckEdit = new CheckEdit();
            this.last1000CheckEdit = new CheckEdit();
            this.layoutControlItem12_lngi = new LayoutControlItem();
            this.last1000Group_lngi = new LayoutControlGroup();
            this.layoutControlItem13_lngi = new LayoutControlItem();
            this.layoutControlItem14_lngi = new LayoutControlItem();
            this.simpleSeparator7_lngi = new SimpleSeparator();
            this.simpleSeparator8_lngi = new SimpleSeparator();
            this.last500Group_lngi = new LayoutControlGroup();
            this.selDecadeCheckEdit = new CheckEdit();
            this.selDecadeGroup_lngi = new LayoutControlGroup();
            this.decadeGroup_lngi = new LayoutControlItem();
            this.selDecadePopupContainerEdit = new PopupContainerEdit();
            this.layoutControlItem9_lngi = new LayoutControlItem();
            this.selWeekPopupContainerEdit = new PopupContainerEdit();
            this.selWeekCheckEdit = new CheckEdit();
            this.selWeekGroup_lngi = new LayoutControlGroup();
            this.layoutControlItem15_lngi = new LayoutControlItem();
            this.layoutControlItem10_lngi = new LayoutControlItem();
            this.simpleSeparator10_lngi = new SimpleSeparator();
            this.simpleSeparator11_lngi = new SimpleSeparator();
            this.selMonthYearSpinEdit_lngi = new SpinEdit();
            this.selMonthCBox = new ComboBoxEdit();
            this.selMonthCheckEdit = new CheckEdit();
            this.layoutControlItem16_lngi = new LayoutControlItem();
            this.layoutControlItem17_lngi = new LayoutControlItem();
            this.layoutControlItem18_lngi = new LayoutControlItem();
            this.selMonthGroup_lngi = new LayoutControlGroup();
            this.simpleSeparator12_lngi = new SimpleSeparator();
            this.selYearSpinEdit_lngi = new SpinEdit();
            this.selYearCheckEdit = new CheckEdit();
            this.selYearGroup_lngi = new LayoutControlGroup();
            this.itemYear_lngi = new LayoutControlItem();
            this.layoutControlItem19_lngi = new LayoutControlItem();
            this.simpleSeparator13_lngi = new SimpleSeparator();
            this.emptySpaceItem3_lngi = new EmptySpaceItem();
            this.selWeekPopupContainerControl = new PopupContainerControl();
            this.selWeekCalendar = new MonthCalendar();
            this.selDecadePopupContainerControl = new PopupContainerControl();
            this.selDecadeCalendar = new MonthCalendar();
            this.currentAndLastMonthCheckEdit = new CheckEdit();
            this.currentAndLastMonthGroup_lngi = new LayoutControlGroup();
            this.last2MonthsItem_lngi = new LayoutControlItem();
            this.simpleSeparator2_lngi = new SimpleSeparator();
            this.last12monthCheckEdit = new CheckEdit();
            this.simpleSeparator4_lngi = new SimpleSeparator();
            this.last30DaysGroup_lngi = new LayoutControlGroup();
            this.layoutControlItem7_lngi = new LayoutControlItem();
            this.last12MonthGroup_lngi = new LayoutControlGroup();
            this.layoutControlItem20_lngi = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // check edits
            // 
            this.wholeTimeCheckEdit.Name = "wholeTimeCheckEdit";
            this.wholeTimeCheckEdit.Properties.Caption = "All time";
            this.last500CheckEdit.Name = "last500CheckEdit";
            this.last500CheckEdit.Properties.Caption = "Last 500";
            this.last1000CheckEdit.Name = "last1000CheckEdit";
            this.last1000CheckEdit.Properties.Caption = "Last 1000";
            this.last7DaysCheckEdit.Name = "last7DaysCheckEdit";
            this.last7DaysCheckEdit.Properties.Caption = "Last 7 days";
            this.currentAndLastMonthCheckEdit.Name = "currentAndLastMonthCheckEdit";
            this.currentAndLastMonthCheckEdit.Properties.Caption = "Current & last month";
            this.last30DaysCheckEdit.Name = "last30DaysCheckEdit";
            this.last30DaysCheckEdit.Properties.Caption = "Last 30 days";
            this.last12monthCheckEdit.Name = "last12monthCheckEdit";
            this.last12monthCheckEdit.Properties.Caption = "Last 12 months";
            this.selPeriodCheckEdit.Name = "selPeriodCheckEdit";
            this.selPeriodCheckEdit.Properties.Caption = "Period";
            this.selWeekCheckEdit.Name = "selWeekCheckEdit";
            this.selWeekCheckEdit.Properties.Caption = "Week";
            this.selMonthCheckEdit.Name = "selMonthCheckEdit";
            this.selMonthCheckEdit.Properties.Caption = "Month";
            this.selYearCheckEdit.Name = "selYearCheckEdit";
            this.selYearCheckEdit.Properties.Caption = "Year";
            this.selDecadeCheckEdit.Name = "selDecadeCheckEdit";
            this.selDecadeCheckEdit.Properties.Caption = "Ten day";
            this.selDayCheckEdit.Name = "selDayCheckEdit";
            this.selDayCheckEdit.Properties.Caption = "Day";
            foreach (CheckEdit checkEdit in new CheckEdit[] { this.wholeTimeCheckEdit, this.last500CheckEdit, this.last1000CheckEdit,
                this.last7DaysCheckEdit, this.currentAndLastMonthCheckEdit, this.last30DaysCheckEdit, this.last12monthCheckEdit,
                this.selPeriodCheckEdit, this.selWeekCheckEdit, this.selMonthCheckEdit, this.selYearCheckEdit,
                this.selDecadeCheckEdit, this.selDayCheckEdit })
            {
                checkEdit.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
                checkEdit.Enter += new EventHandler(this.control_Enter);
            }
            // 
            // editors
            // 
            this.selPeriodStartDateEdit_lngi.Name = "selPeriodStartDateEdit_lngi";
            this.selPeriodStartDateEdit_lngi.Enter += new EventHandler(this.control_Enter);
            this.selPeriodEndDateEdit_lngi.Name = "selPeriodEndDateEdit_lngi";
            this.selPeriodEndDateEdit_lngi.Enter += new EventHandler(this.control_Enter);
            this.selDayDateEdit_lngi.Name = "selDayDateEdit_lngi";
            this.selDayDateEdit_lngi.Enter += new EventHandler(this.control_Enter);
            this.selWeekPopupContainerEdit.Name = "selWeekPopupContainerEdit";
            this.selWeekPopupContainerEdit.Properties.PopupControl = this.selWeekPopupContainerControl;
            this.selWeekPopupContainerEdit.Enter += new EventHandler(this.control_Enter);
            this.selDecadePopupContainerEdit.Name = "selDecadePopupContainerEdit";
            this.selDecadePopupContainerEdit.Properties.PopupControl = this.selDecadePopupContainerControl;
            this.selDecadePopupContainerEdit.Enter += new EventHandler(this.control_Enter);
            this.selMonthCBox.Name = "selMonthCBox";
            this.selMonthCBox.Properties.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" });
            this.selMonthCBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.selMonthCBox.Enter += new EventHandler(this.control_Enter);
            this.selMonthYearSpinEdit_lngi.Name = "selMonthYearSpinEdit_lngi";
            this.selMonthYearSpinEdit_lngi.Properties.IsFloatValue = false;
            this.selMonthYearSpinEdit_lngi.Enter += new EventHandler(this.control_Enter);
            this.selYearSpinEdit_lngi.Name = "selYearSpinEdit_lngi";
            this.selYearSpinEdit_lngi.Properties.IsFloatValue = false;
            this.selYearSpinEdit_lngi.Enter += new EventHandler(this.control_Enter);
            // 
            // applyButton
            // 
            this.applyButton.Name = "applyButton";
            this.applyButton.Text = "Apply";
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // selWeekCalendar
            // 
            this.selWeekCalendar.Location = new Point(0, 0);
            this.selWeekCalendar.MaxSelectionCount = 1;
            this.selWeekCalendar.Name = "selWeekCalendar";
            this.selWeekCalendar.DateSelected += new DateRangeEventHandler(this.selWeekCalendar_DateSelected);
            // 
            // selWeekPopupContainerControl
            // 
            this.selWeekPopupContainerControl.Controls.Add(this.selWeekCalendar);
            this.selWeekPopupContainerControl.Name = "selWeekPopupContainerControl";
            this.selWeekPopupContainerControl.Size = new Size(230, 165);
            // 
            // selDecadeCalendar
            // 
            this.selDecadeCalendar.Location = new Point(0, 0);
            this.selDecadeCalendar.MaxSelectionCount = 1;
            this.selDecadeCalendar.Name = "selDecadeCalendar";
            this.selDecadeCalendar.DateSelected += new DateRangeEventHandler(this.selDecadeCalendar_DateSelected);
            // 
            // selDecadePopupContainerControl
            // 
            this.selDecadePopupContainerControl.Controls.Add(this.selDecadeCalendar);
            this.selDecadePopupContainerControl.Name = "selDecadePopupContainerControl";
            this.selDecadePopupContainerControl.Size = new Size(230, 165);
            // 
            // layoutControl_lngi
            // 
            this.layoutControl_lngi.Controls.Add(this.wholeTimeCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.last500CheckEdit);
            this.layoutControl_lngi.Controls.Add(this.last1000CheckEdit);
            this.layoutControl_lngi.Controls.Add(this.last7DaysCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.currentAndLastMonthCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.last30DaysCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.last12monthCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selPeriodCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selPeriodStartDateEdit_lngi);
            this.layoutControl_lngi.Controls.Add(this.selPeriodEndDateEdit_lngi);
            this.layoutControl_lngi.Controls.Add(this.selWeekCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selWeekPopupContainerEdit);
            this.layoutControl_lngi.Controls.Add(this.selMonthCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selMonthCBox);
            this.layoutControl_lngi.Controls.Add(this.selMonthYearSpinEdit_lngi);
            this.layoutControl_lngi.Controls.Add(this.selYearCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selYearSpinEdit_lngi);
            this.layoutControl_lngi.Controls.Add(this.selDecadeCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selDecadePopupContainerEdit);
            this.layoutControl_lngi.Controls.Add(this.selDayCheckEdit);
            this.layoutControl_lngi.Controls.Add(this.selDayDateEdit_lngi);
            this.layoutControl_lngi.Controls.Add(this.applyButton);
            this.layoutControl_lngi.Controls.Add(this.cancelButton);
            this.layoutControl_lngi.Location = new Point(0, 0);
            this.layoutControl_lngi.Name = "layoutControl_lngi";
            this.layoutControl_lngi.Root = this.layoutControlGroup1_lngi;
            this.layoutControl_lngi.Size = new Size(300, 560);
            // 
            // layoutControlGroup1_lngi
            // 
            this.layoutControlGroup1_lngi.Name = "layoutControlGroup1_lngi";
            this.layoutControlGroup1_lngi.TextVisible = false;
            this.layoutControlGroup1_lngi.AddItem(this.wholeTimeGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator1_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.last500Group_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator2_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.last1000Group_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator3_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.last7DaysGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator4_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.currentAndLastMonthGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator5_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.last30DaysGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator6_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.last12MonthGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator7_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selPeriodGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator8_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selWeekGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator10_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selMonthGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator11_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selYearGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator12_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selDecadeGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.simpleSeparator13_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.selDayGroup_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.bottomEmptySpace_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.emptySpaceItem1_lngi);
            this.layoutControlGroup1_lngi.AddItem(this.layoutControlItem1_lngi, this.emptySpaceItem1_lngi, InsertType.Right);
            this.layoutControlGroup1_lngi.AddItem(this.emptySpaceItem2_lngi, this.layoutControlItem1_lngi, InsertType.Right);
            this.layoutControlGroup1_lngi.AddItem(this.layoutControlItem11_lngi, this.emptySpaceItem2_lngi, InsertType.Right);
            // 
            // separators and empty space
            // 
            this.simpleSeparator1_lngi.Name = "simpleSeparator1_lngi";
            this.simpleSeparator2_lngi.Name = "simpleSeparator2_lngi";
            this.simpleSeparator3_lngi.Name = "simpleSeparator3_lngi";
            this.simpleSeparator4_lngi.Name = "simpleSeparator4_lngi";
            this.simpleSeparator5_lngi.Name = "simpleSeparator5_lngi";
            this.simpleSeparator6_lngi.Name = "simpleSeparator6_lngi";
            this.simpleSeparator7_lngi.Name = "simpleSeparator7_lngi";
            this.simpleSeparator8_lngi.Name = "simpleSeparator8_lngi";
            this.simpleSeparator10_lngi.Name = "simpleSeparator10_lngi";
            this.simpleSeparator11_lngi.Name = "simpleSeparator11_lngi";
            this.simpleSeparator12_lngi.Name = "simpleSeparator12_lngi";
            this.simpleSeparator13_lngi.Name = "simpleSeparator13_lngi";
            this.bottomEmptySpace_lngi.Name = "bottomEmptySpace_lngi";
            this.emptySpaceItem1_lngi.Name = "emptySpaceItem1_lngi";
            this.emptySpaceItem2_lngi.Name = "emptySpaceItem2_lngi";
            this.emptySpaceItem3_lngi.Name = "emptySpaceItem3_lngi";
            this.emptySpaceItem4_lngi.Name = "emptySpaceItem4_lngi";
            // 
            // wholeTimeGroup_lngi
            // 
            this.wholeTimeGroup_lngi.Name = "wholeTimeGroup_lngi";
            this.wholeTimeGroup_lngi.TextVisible = false;
            this.layoutControlItem12_lngi.Control = this.wholeTimeCheckEdit;
            this.layoutControlItem12_lngi.Name = "layoutControlItem12_lngi";
            this.layoutControlItem12_lngi.TextVisible = false;
            this.wholeTimeGroup_lngi.AddItem(this.layoutControlItem12_lngi);
            // 
            // last500Group_lngi
            // 
            this.last500Group_lngi.Name = "last500Group_lngi";
            this.last500Group_lngi.TextVisible = false;
            this.layoutControlItem13_lngi.Control = this.last500CheckEdit;
            this.layoutControlItem13_lngi.Name = "layoutControlItem13_lngi";
            this.layoutControlItem13_lngi.TextVisible = false;
            this.last500Group_lngi.AddItem(this.layoutControlItem13_lngi);
            // 
            // last1000Group_lngi
            // 
            this.last1000Group_lngi.Name = "last1000Group_lngi";
            this.last1000Group_lngi.TextVisible = false;
            this.layoutControlItem14_lngi.Control = this.last1000CheckEdit;
            this.layoutControlItem14_lngi.Name = "layoutControlItem14_lngi";
            this.layoutControlItem14_lngi.TextVisible = false;
            this.last1000Group_lngi.AddItem(this.layoutControlItem14_lngi);
            // 
            // last7DaysGroup_lngi
            // 
            this.last7DaysGroup_lngi.Name = "last7DaysGroup_lngi";
            this.last7DaysGroup_lngi.TextVisible = false;
            this.layoutControlItem6_lngi.Control = this.last7DaysCheckEdit;
            this.layoutControlItem6_lngi.Name = "layoutControlItem6_lngi";
            this.layoutControlItem6_lngi.TextVisible = false;
            this.last7DaysGroup_lngi.AddItem(this.layoutControlItem6_lngi);
            // 
            // currentAndLastMonthGroup_lngi
            // 
            this.currentAndLastMonthGroup_lngi.Name = "currentAndLastMonthGroup_lngi";
            this.currentAndLastMonthGroup_lngi.TextVisible = false;
            this.last2MonthsItem_lngi.Control = this.currentAndLastMonthCheckEdit;
            this.last2MonthsItem_lngi.Name = "last2MonthsItem_lngi";
            this.last2MonthsItem_lngi.TextVisible = false;
            this.currentAndLastMonthGroup_lngi.AddItem(this.last2MonthsItem_lngi);
            // 
            // last30DaysGroup_lngi
            // 
            this.last30DaysGroup_lngi.Name = "last30DaysGroup_lngi";
            this.last30DaysGroup_lngi.TextVisible = false;
            this.layoutControlItem5_lngi.Control = this.last30DaysCheckEdit;
            this.layoutControlItem5_lngi.Name = "layoutControlItem5_lngi";
            this.layoutControlItem5_lngi.TextVisible = false;
            this.last30DaysGroup_lngi.AddItem(this.layoutControlItem5_lngi);
            // 
            // last12MonthGroup_lngi
            // 
            this.last12MonthGroup_lngi.Name = "last12MonthGroup_lngi";
            this.last12MonthGroup_lngi.TextVisible = false;
            this.layoutControlItem20_lngi.Control = this.last12monthCheckEdit;
            this.layoutControlItem20_lngi.Name = "layoutControlItem20_lngi";
            this.layoutControlItem20_lngi.TextVisible = false;
            this.last12MonthGroup_lngi.AddItem(this.layoutControlItem20_lngi);
            // 
            // selPeriodGroup_lngi
            // 
            this.selPeriodGroup_lngi.Name = "selPeriodGroup_lngi";
            this.selPeriodGroup_lngi.TextVisible = false;
            this.layoutControlItem4_lngi.Control = this.selPeriodCheckEdit;
            this.layoutControlItem4_lngi.Name = "layoutControlItem4_lngi";
            this.layoutControlItem4_lngi.TextVisible = false;
            this.layoutControlItem2_lngi.Control = this.selPeriodStartDateEdit_lngi;
            this.layoutControlItem2_lngi.Name = "layoutControlItem2_lngi";
            this.layoutControlItem2_lngi.TextVisible = false;
            this.layoutControlItem3_lngi.Control = this.selPeriodEndDateEdit_lngi;
            this.layoutControlItem3_lngi.Name = "layoutControlItem3_lngi";
            this.layoutControlItem3_lngi.TextVisible = false;
            this.selPeriodGroup_lngi.AddItem(this.layoutControlItem4_lngi);
            this.selPeriodGroup_lngi.AddItem(this.layoutControlItem2_lngi, this.layoutControlItem4_lngi, InsertType.Bottom);
            this.selPeriodGroup_lngi.AddItem(this.layoutControlItem3_lngi, this.layoutControlItem2_lngi, InsertType.Right);
            // 
            // selWeekGroup_lngi
            // 
            this.selWeekGroup_lngi.Name = "selWeekGroup_lngi";
            this.selWeekGroup_lngi.TextVisible = false;
            this.layoutControlItem15_lngi.Control = this.selWeekCheckEdit;
            this.layoutControlItem15_lngi.Name = "layoutControlItem15_lngi";
            this.layoutControlItem15_lngi.TextVisible = false;
            this.layoutControlItem10_lngi.Control = this.selWeekPopupContainerEdit;
            this.layoutControlItem10_lngi.Name = "layoutControlItem10_lngi";
            this.layoutControlItem10_lngi.TextVisible = false;
            this.selWeekGroup_lngi.AddItem(this.layoutControlItem15_lngi);
            this.selWeekGroup_lngi.AddItem(this.layoutControlItem10_lngi, this.layoutControlItem15_lngi, InsertType.Right);
            // 
            // selMonthGroup_lngi
            // 
            this.selMonthGroup_lngi.Name = "selMonthGroup_lngi";
            this.selMonthGroup_lngi.TextVisible = false;
            this.layoutControlItem18_lngi.Control = this.selMonthCheckEdit;
            this.layoutControlItem18_lngi.Name = "layoutControlItem18_lngi";
            this.layoutControlItem18_lngi.TextVisible = false;
            this.layoutControlItem16_lngi.Control = this.selMonthCBox;
            this.layoutControlItem16_lngi.Name = "layoutControlItem16_lngi";
            this.layoutControlItem16_lngi.TextVisible = false;
            this.layoutControlItem17_lngi.Control = this.selMonthYearSpinEdit_lngi;
            this.layoutControlItem17_lngi.Name = "layoutControlItem17_lngi";
            this.layoutControlItem17_lngi.TextVisible = false;
            this.selMonthGroup_lngi.AddItem(this.layoutControlItem18_lngi);
            this.selMonthGroup_lngi.AddItem(this.layoutControlItem16_lngi, this.layoutControlItem18_lngi, InsertType.Right);
            this.selMonthGroup_lngi.AddItem(this.layoutControlItem17_lngi, this.layoutControlItem16_lngi, InsertType.Right);
            // 
            // selYearGroup_lngi
            // 
            this.selYearGroup_lngi.Name = "selYearGroup_lngi";
            this.selYearGroup_lngi.TextVisible = false;
            this.layoutControlItem19_lngi.Control = this.selYearCheckEdit;
            this.layoutControlItem19_lngi.Name = "layoutControlItem19_lngi";
            this.layoutControlItem19_lngi.TextVisible = false;
            this.itemYear_lngi.Control = this.selYearSpinEdit_lngi;
            this.itemYear_lngi.Name = "itemYear_lngi";
            this.itemYear_lngi.TextVisible = false;
            this.selYearGroup_lngi.AddItem(this.layoutControlItem19_lngi);
            this.selYearGroup_lngi.AddItem(this.itemYear_lngi, this.layoutControlItem19_lngi, InsertType.Right);
            this.selYearGroup_lngi.AddItem(this.emptySpaceItem3_lngi, this.itemYear_lngi, InsertType.Right);
            // 
            // selDecadeGroup_lngi
            // 
            this.selDecadeGroup_lngi.Name = "selDecadeGroup_lngi";
            this.selDecadeGroup_lngi.TextVisible = false;
            this.layoutControlItem9_lngi.Control = this.selDecadeCheckEdit;
            this.layoutControlItem9_lngi.Name = "layoutControlItem9_lngi";
            this.layoutControlItem9_lngi.TextVisible = false;
            this.decadeGroup_lngi.Control = this.selDecadePopupContainerEdit;
            this.decadeGroup_lngi.Name = "decadeGroup_lngi";
            this.decadeGroup_lngi.TextVisible = false;
            this.selDecadeGroup_lngi.AddItem(this.layoutControlItem9_lngi);
            this.selDecadeGroup_lngi.AddItem(this.decadeGroup_lngi, this.layoutControlItem9_lngi, InsertType.Right);
            // 
            // selDayGroup_lngi
            // 
            this.selDayGroup_lngi.Name = "selDayGroup_lngi";
            this.selDayGroup_lngi.TextVisible = false;
            this.layoutControlItem7_lngi.Control = this.selDayCheckEdit;
            this.layoutControlItem7_lngi.Name = "layoutControlItem7_lngi";
            this.layoutControlItem7_lngi.TextVisible = false;
            this.layoutControlItem8_lngi.Control = this.selDayDateEdit_lngi;
            this.layoutControlItem8_lngi.Name = "layoutControlItem8_lngi";
            this.layoutControlItem8_lngi.TextVisible = false;
            this.selDayGroup_lngi.AddItem(this.layoutControlItem7_lngi);
            this.selDayGroup_lngi.AddItem(this.layoutControlItem8_lngi, this.layoutControlItem7_lngi, InsertType.Right);
            this.selDayGroup_lngi.AddItem(this.emptySpaceItem4_lngi, this.layoutControlItem8_lngi, InsertType.Right);
            // 
            // button items
            // 
            this.layoutControlItem1_lngi.Control = this.applyButton;
            this.layoutControlItem1_lngi.Name = "layoutControlItem1_lngi";
            this.layoutControlItem1_lngi.TextVisible = false;
            this.layoutControlItem11_lngi.Control = this.cancelButton;
            this.layoutControlItem11_lngi.Name = "layoutControlItem11_lngi";
            this.layoutControlItem11_lngi.TextVisible = false;
            // 
            // DateFilterControl
            // 
            this.Controls.Add(this.layoutControl_lngi);
            this.Name = "DateFilterControl";
            this.Size = new Size(300, 560);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
