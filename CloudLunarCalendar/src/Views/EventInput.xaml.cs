/*
 * Page for entering a calendar event and posting it to the signed-in Live account. Sign-in sets
 * App.Session and enables Save; Save stays disabled while the input is not valid. Save_Click reads
 * the form into eventViewModel and turns it into one request body through BuildEventContent. For a
 * monthly or yearly choice it adds 12 more bodies on the same lunar day. CreateEvent posts every
 * body, and the completion handler counts them down through postsLeft before going back.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using CloudLunarCalendar.Resources;
using CloudLunarCalendar.ViewModels;
using DichHocLibs;
using Microsoft.Live;
using Microsoft.Live.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;


namespace CloudLunarCalendar.Views
{
    public partial class EventInput : PhoneApplicationPage
    {
        /// <summary>
        /// Border brush of the subject box at construction, restored when a text box's validation
        /// error is removed.
        /// </summary>
        private Brush _textBoxBaseBrush;
        EventViewModel eventViewModel;
        /// <summary>
        /// Number of posts not yet completed; set in CreateEvent and decremented per completion.
        /// </summary>
        int postsLeft;

        public EventInput()
        {
            InitializeComponent();
            DataContext = App.LiveViewModel;

            // Defaults: start now, end fifteen minutes later, not all-day.
            eventViewModel = new EventViewModel()
            {
                Subject = null,
                Location = null,
                Note = null,
                StartDate = DateTime.Now,
                StartTime = DateTime.Now,
                EndDate = DateTime.Now,
                EndTime = DateTime.Now.AddMinutes(15),
                IsPrivate = false,
                IsAllDay = false

            };
            // The form binds to this event model, while the rest of the page stays bound to
            // App.LiveViewModel.
            ContentPanel.DataContext = eventViewModel;
            _textBoxBaseBrush = txtSubject.BorderBrush;


            List<string> allStatus = new List<string>();
            allStatus.Add(EventAvailability.busy);
            allStatus.Add(EventAvailability.free);
            allStatus.Add(EventAvailability.out_of_office);
            allStatus.Add(EventAvailability.tentative);
            listStatus.DataContext = allStatus;

            List<string> allOccurs = new List<string>();
            // Order matters: Save_Click reads index 0 as no repeat, 1 as monthly and 2 as yearly.
            allOccurs.Add(AppResources.None);
            allOccurs.Add(EventOccurs.thang);
            allOccurs.Add(EventOccurs.nam);
            listOccurs.ItemsSource = allOccurs;

            List<HowLong> allHowlong = new List<HowLong>();
            // Number is in hours and is added to the start time; 24 is treated as all-day by both
            // Save_Click and howLongList_SelectionChanged.
            allHowlong.Add(new HowLong() { Number = 0, Name = "0" });
            allHowlong.Add(new HowLong() { Number = 0.5, Name = "30 Phút" });
            allHowlong.Add(new HowLong() { Number = 1, Name = "1 Giờ" });
            allHowlong.Add(new HowLong() { Number = 1.5, Name = "1.5 Giờ" });
            allHowlong.Add(new HowLong() { Number = 2, Name = "2 Giờ" });
            allHowlong.Add(new HowLong() { Number = 24, Name = "Cả ngày" });
            howLongList.ItemsSource = allHowlong;
            
            
        }

        private void SignInButton_SessionChanged(object sender,
        LiveConnectSessionChangedEventArgs e)
        {

            // Buttons[0] is the Save button, enabled only by a connected session here or by valid
            // input while signed in.
            ApplicationBarIconButton confirmEvent = ApplicationBar.Buttons[0] as ApplicationBarIconButton;
           if (e.Session != null && e.Status == LiveConnectSessionStatus.Connected)
            {
                App.Session = e.Session;
                IsolatedStorageSettings.ApplicationSettings["AccessToken"] = e.Session.AccessToken;
                // Switching pivots fires pivotControl_SelectionChanged, which shows the
                // application bar for any pivot but the first.
                pivotControl.SelectedItem = addEventPivot;

                confirmEvent.IsEnabled = true;
                status.Text = "Connected!";

                if (!App.LiveViewModel.IsDataLoaded)
                {
                    App.LiveViewModel.LoadData();
                    
                }
                return;
            }
            else
            {
                confirmEvent.IsEnabled = false;
                
            }
            
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A text box pushes its text to the binding only on losing focus, and the app bar
            // button does not take focus, so the focused box is flushed first.
            UpdateSourceBinding();
            List<Dictionary<string, object>> allEvents = new List<Dictionary<string, object>>();
            HowLong selectedHowLong = howLongList.SelectedItem as HowLong;
            // Every event ends on its start day; for all-day the end time is left as it was.
            eventViewModel.EndDate = eventViewModel.StartDate;
            if (selectedHowLong.Number == 24)
            {
                eventViewModel.IsAllDay = true;
            }
            else
            {
                // For example, start 09:00 with 1.5 hours gives an end of 10:30.
                eventViewModel.EndTime = eventViewModel.StartTime.AddHours(selectedHowLong.Number);
                eventViewModel.IsAllDay = false;
            }

            int timeRepeat = 0;
            int signSelect = listOccurs.SelectedIndex;
            // A repeat choice always yields 12 extra events, so 13 in all.
            timeRepeat = signSelect != 0 ? 12 : timeRepeat;


            // The start date in lunar terms; every repeat keeps its lunar day and moves only its
            // lunar month or year.
            LunarDate curDate = new LunarDate(eventViewModel.StartDate);
            // BuildEventContent fills placeholder subject and note into eventViewModel itself, so
            // the copies made below carry them too.
            Dictionary<string, object> calendarEvents = BuildEventContent(eventViewModel);
            allEvents.Add(calendarEvents);
            int curYear = curDate.Year;
            int curMonth = curDate.Month;

             

            // Each pass copies the event, steps the lunar month or year on from the previous pass,
            // and converts back to a solar date.
            for (int i = 1; i <= timeRepeat; i++)
            {
                EventViewModel newEventViewModel = new EventViewModel
                {
                    Subject = eventViewModel.Subject,
                    Note = eventViewModel.Note,
                    Location = eventViewModel.Location,
                    StartDate = eventViewModel.StartDate,
                    StartTime = eventViewModel.StartTime,
                    EndDate = eventViewModel.EndDate,
                    EndTime = eventViewModel.EndTime,
                    Availability = eventViewModel.Availability,
                    IsAllDay = eventViewModel.IsAllDay,
                    IsPrivate = eventViewModel.IsPrivate
                };


                if (signSelect == 1) //add month
                {
                    curMonth = curMonth + 1;
                    // Wraps month 12 to month 1 of the next lunar year, e.g. month 12 of year Y
                    // becomes month 1 of year Y+1.
                    if (curMonth > 12)
                    {
                        curMonth = 1;
                        curYear = curYear + 1;
                    }
                }
                else if (signSelect == 2) //add year
                {
                    curYear = curYear + 1;
                }
                
                // Change lunar date to solar date
                int[] convert = LunarDate.ConvertLunar2Solar(curDate.Day, curMonth, curYear, 0, CurrentTimeZone.TimeZone);
                // The result is read as day, month, year, and only the date part is used.
                DateTime newDateTime = new DateTime(convert[2], convert[1], convert[0]);

                // Only the dates change; start and end times stay as copied from the original.
                newEventViewModel.StartDate = newDateTime;
                newEventViewModel.EndDate = newDateTime;
                


                
                
                Dictionary<string, object> newCalendarEvents = BuildEventContent(newEventViewModel);
                allEvents.Add(newCalendarEvents);

            }


            CreateEvent(allEvents);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
        }

        private Dictionary<string, object> BuildEventContent(EventViewModel eventData)
        {
            // Create the request body
            eventData.Subject = string.IsNullOrEmpty(eventData.Subject) ?
                "(No Subject)" : eventData.Subject;

            eventData.Note = string.IsNullOrEmpty(eventData.Note) ?
                "(No Note)" : eventData.Note;


            
            // TimeSpan text is "hh:mm:ss". Dropping the last three characters gives an offset like
            // "+07:00" from "07:00:00", or "-05:00" from "-05:00:00".
            TimeSpan deviceOffset = DateTimeOffset.Now.Offset;
            string timeZone = deviceOffset.ToString();
            if (!timeZone.Contains("-"))
                timeZone = "+" + timeZone.Substring(0,timeZone.Length - 3);
            else 
                timeZone = timeZone.Substring(0,timeZone.Length - 3);

            DateTime start = eventData.StartDateTime;
            // The "s" format gives local time without an offset, such as "…T09:00:00", so the
            // device offset is appended to place it.
            string startDate = start.ToString("s") + timeZone;

            DateTime end = eventData.EndDateTime;
            string endDate = end.ToString("s") + timeZone;

            Dictionary<string, object> calendarEvents = new Dictionary<string, object>();
            calendarEvents.Add("name", eventData.Subject);
            calendarEvents.Add("description", eventData.Note);
            calendarEvents.Add("start_time", startDate);
            calendarEvents.Add("end_time", endDate);
            calendarEvents.Add("reminder_time", 15);
            calendarEvents.Add("location", eventData.Location);
            calendarEvents.Add("is_all_day_event", eventData.IsAllDay);
            return calendarEvents;
        }

        private void CreateEvent(List<Dictionary<string, object>> liveEvents)
        {
            // One client posts every event; each completed post raises PostCompleted, and the
            // page goes back after the last one.
            postsLeft = liveEvents.Count;
            // Posts go out together without waiting on each other, so they may complete in any
            // order.
            var clientEvents = new LiveConnectClient(App.Session);
            clientEvents.PostCompleted += clientEvents_PostCompleted;
            
                foreach (Dictionary<string, object> calendarEvents in liveEvents)
                {
                    clientEvents.PostAsync("me/events", calendarEvents);
                }
            
        }

        void clientEvents_PostCompleted(object sender, LiveOperationCompletedEventArgs e)
        {
            // A failed post is shown and the page stays, with no more completions handled;
            // otherwise the page goes back once, when the last post has completed.
            postsLeft--;
            if (e.Error != null)
            {
                status.Text = e.Error.Message;
                (sender as LiveConnectClient).PostCompleted -= clientEvents_PostCompleted;
            }
            else if (postsLeft == 0 && NavigationService.CanGoBack)
                NavigationService.GoBack();
        }


        private void pivotControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The application bar, and with it Save, is hidden on the first pivot.
            ApplicationBar.IsVisible = pivotControl.SelectedIndex != 0;
           
        }

        private void ContentPanel_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            TextBox textBox = e.OriginalSource as TextBox;
            
            
            // The box turns red while it has an error and returns to the saved base brush once the
            // error is removed.
            textBox.BorderBrush = e.Action == ValidationErrorEventAction.Removed ?
                _textBoxBaseBrush : new SolidColorBrush(Colors.Red);

            // Save is disabled while the input is not valid and enabled again once it is, when
            // signed in.
            if (eventViewModel.IsNotValid)
            {
                // disable the Save button
                ApplicationBarIconButton button = ApplicationBar.Buttons[0] as ApplicationBarIconButton;
                button.IsEnabled = false;
            }
            else if (App.Session != null)
            {
                (ApplicationBar.Buttons[0] as ApplicationBarIconButton).IsEnabled = true;
            }

        }

        
        /// <summary>
        /// Choosing all-day moves the start time to midnight of the start date; other choices
        /// change nothing until Save_Click recomputes the end time.
        /// </summary>
        private void howLongList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HowLong selectedHowLong = howLongList.SelectedItem as HowLong;
            if (selectedHowLong.Number == 24)
            {
                eventViewModel.StartTime = eventViewModel.StartDate.Date;
                eventViewModel.IsAllDay = true;
            }
        }

        private void UpdateSourceBinding()
        {
            var focused = FocusManager.GetFocusedElement();

            // Only a focused text box is flushed; other focused controls are left alone.
            if (focused != null && focused is TextBox)
            {
                BindingExpression expression = (focused as TextBox).GetBindingExpression(TextBox.TextProperty);
                expression.UpdateSource();
            }
        }
    }
}
