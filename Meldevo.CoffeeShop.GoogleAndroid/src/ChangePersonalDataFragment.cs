/*
 * Shows the stored user profile in an editable form and sends the changes to the server.
 * OnCreateView injects the views, reads the saved user model and starts InitControlls.
 * InitControlls fills the fields at once, then wires the city and subway spinners after the
 * regions arrive. The city handler rebuilds the subway list, and the subway handler records the
 * chosen station in _currentSubway, which OnChangeClick later turns into MetroId. Station lists
 * come from Subways.xml through the lazily loaded Subways property, and a successful update also
 * saves the edited model locally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class ChangePersonalDataFragment : ProfileFragment
    {
        /// <summary>
        /// The city last picked in the city spinner; OnSubwayItemSelected looks up stations under
        /// this key.
        /// </summary>
        string _currentCity;
        /// <summary>
        /// The station tied to the user, or null when none matched.
        /// </summary>
        Station _currentSubway;

        [InjectView(Resource.Id.Name)]
        EditText _nameEditText;

        [InjectView(Resource.Id.Surname)]
        EditText _surnameEditText;

        [InjectView(Resource.Id.Gender)]
        Spinner _genderSpinner;

        [InjectView(Resource.Id.BirthDay)]
        EditText _dateOfBirthdayEditText;

        [InjectView(Resource.Id.Profession)]
        Spinner _professionSpinner;

        [InjectView(Resource.Id.Phone)]
        EditText _phoneEditText;

        [InjectView(Resource.Id.SecretQuestion)]
        public Spinner SecretQuestionSpinner { get; set; }

        [InjectView(Resource.Id.SecretAnswer)]
        public EditText SecretAnswerEditText { get; set; }

        [InjectView(Resource.Id.YourCitySpinner)]
        public Spinner YourCitySpinner { get; set; }

        [InjectView(Resource.Id.SubwaySpinner)]
        public Spinner SubwaySpinner { get; set; }

        CoffeeShopUserModel _user;
        /// <summary>
        /// Backing cache for Subways; it stays null for as long as loading fails.
        /// </summary>
        Dictionary<string, Station[]> _subways;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
           Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.ChangePersonalDataLayout, null);

            Cheeseknife.Inject(this, rootView);

            // OnChangeClick edits this model in place, and it is saved back to local storage only
            // after a successful update.
            _user = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(Activity);

            InitControlls();

            return rootView;
        }

        /// <summary>
        /// Because this is async void, it runs up to its first await inside OnCreateView. The
        /// fields are therefore filled before the view is returned, while the region list loads
        /// afterwards.
        /// </summary>
        async void InitControlls()
        {
            _nameEditText.Text = _user.Name;
            _surnameEditText.Text = _user.Surname;

            SecretQuestionSpinner.Adapter =
              CoffeeShopSpinnerAdapter.CreateFromResources(Activity,
                Resource.Array.SecretQuestionSpinnerArray);
            // Secret question and profession ids are positions in their resource arrays, so they
            // are used directly as spinner positions here and read back the same way when saving.
            SecretQuestionSpinner.SetSelection(_user.SecretQuestionId);

            SecretAnswerEditText.Text = _user.SecretAnswer;

            var genderAdapter = CoffeeShopSpinnerAdapter.CreateFromResources(Activity,Resource.Array.GenderSpinnerArray);
              _genderSpinner.Adapter = genderAdapter;

            // Gender ids 1 and 2 map to the first and second names in GenderSpinnerArray; any
            // other id gives a null name.
            var genderPosition = genderAdapter.GetPosition(GetGenderName(_user.Gender));
            _genderSpinner.SetSelection(genderPosition);

            if (_user.BirthDate != null) 
              _dateOfBirthdayEditText.Text = _user.BirthDate.Value.ToString("dd.MM.yyyy");
            _dateOfBirthdayEditText.AddTextChangedListener(new DateTextWatcher(_dateOfBirthdayEditText));

            _professionSpinner.Adapter = CoffeeShopSpinnerAdapter.CreateFromResources(Activity, Resource.Array.ProfessionArray);
            _professionSpinner.SetSelection(_user.ProfessionId);

            _phoneEditText.Text = PhoneNumberFormatter.FormatWithClean(_user.PersonalMobile);

            // Everything after this line runs only once the regions arrive, which may be after the
            // user has started editing.
            var regions = await RegionModel.GetRegions(LocalSettings.CompanyId);

            // If any of these views is null by the time the regions arrive, the city, subway and
            // phone setup is skipped.
            if (YourCitySpinner == null || SubwaySpinner == null || _phoneEditText == null)
                return;

            // Subways may be null if the XML failed to load; then no station is looked up.
            if (Subways != null && Subways.ContainsKey(_user.City))
                _currentSubway = Subways[_user.City].FirstOrDefault(x => x.Code.Trim() == _user.MetroId.ToString());

            // _currentSubway is resolved just above this call because the city handler added here
            // reads it to preselect the user's station.
            InitCitySubwaySpinners(regions);
            // Matches the saved city by exact name, with no trimming.
            YourCitySpinner.SetSelection(regions.FindIndex(x => string.Equals(x.Name, _user.City)));

            SubwaySpinner.ItemSelected += OnSubwayItemSelected;

            // The watcher is attached only after the formatted number is already in the field, so
            // that initial text does not pass through the watcher.
            CreatePhoneControl();
        }

        void CreatePhoneControl()
        {
            _phoneEditText.AddTextChangedListener(new CustomPhoneNumberFormattingTextWatcher());
        }

        /// <summary>
        /// Turns the spinner text back into a gender id: the first array entry gives 1, the second
        /// gives 2, and anything else or no selection gives 0. This is the inverse of
        /// GetGenderName.
        /// </summary>
        int GetGenderNumber()
        {
            string selectedText = _genderSpinner.GetSelectedText();
            if (!string.IsNullOrEmpty(selectedText))
            {
                string[] arrayGenders = Resources.GetStringArray(Resource.Array.GenderSpinnerArray);
                if (selectedText == arrayGenders[0])
                    return 1;

                if (selectedText == arrayGenders[1])
                    return 2;
            }
            return 0;
        }

        string GetGenderName(int id)
        {
            string[] arrayGenders = Resources.GetStringArray(Resource.Array.GenderSpinnerArray);
            if (id == 1)
                return arrayGenders[0];
            if (id == 2)
                return arrayGenders[1];

            return null;
        }

        [InjectOnClick(Resource.Id.ChangeButton)]
        async void OnChangeClick(object sender, EventArgs e)
        {
            // Fields left empty are stored in the model as null rather than as empty strings.
            _user.Name = _nameEditText.GetTextOrNull();
            _user.Surname = _surnameEditText.GetTextOrNull();
            _user.Gender = GetGenderNumber();
            _user.SecretQuestionId = SecretQuestionSpinner.SelectedItemPosition;
            _user.SecretAnswer = SecretAnswerEditText.GetTextOrNull();
            _user.ProfessionId = _professionSpinner.SelectedItemPosition;
            _user.PersonalMobile = _phoneEditText.GetTextOrNull();
            // The city is saved as the spinner's shown text, which is the trimmed region name.
            _user.City = YourCitySpinner.SelectedItem.ToString();
            // MetroId changes only when a station is known; otherwise the earlier value is kept.
            if (_currentSubway != null)
                _user.MetroId = int.Parse(_currentSubway.Code.Trim());

            // An empty birth date leaves BirthDate as it was. A non-empty one must match
            // dd.MM.yyyy exactly, or the save stops before any request is sent.
            if (!_dateOfBirthdayEditText.Text.IsEmpty())
            {
                DateTime date;
                // The null format provider means the current culture is used for parsing.
                bool isConvert = DateTime.TryParseExact(_dateOfBirthdayEditText.Text, "dd.MM.yyyy", null,
                    System.Globalization.DateTimeStyles.None, out date);
                if (isConvert)
                    _user.BirthDate = date;
                else
                {
                    Activity.ShowMessageDialog("Неверная дата рождения!");
                    return;
                }
            }

            StartProgress();

            // Posts the whole edited model, with progress shown around the call.
            var result =
                await WebServiceAsyncAwait<ResponceBaseModel>.Post(CoffeeShopUrl.UpdateProfile,
                    _user);

            EndProgress();

            // A null result shows no dialog and skips the local save, although the in-memory model
            // already holds the edits.
            if (result != null && result.Error)
            {
                Activity.ShowMessageDialog(string.Format("{0}\n{1}", GetString(Resource.String.Error_Request),
                  GetString(Resource.String.RequestFieldFillInAllRequiredFields)));
                return;
            }

            if (result != null && !result.Error)
            {
                Activity.ShowMessageDialog(string.Format("{0}\n{1}", GetString(Resource.String.ProfileChanges),
                  GetString(Resource.String.ProfileChangesSuccess)));
                // Сохранить локально.
                AuthorizationHelper.SaveUserInfo<CoffeeShopUserModel>(Activity, _user);
            }
        }

        [InjectOnClick(Resource.Id.ExitButton)]
        void OnExitClick(object sender, EventArgs e)
        {
            Logout();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            Cheeseknife.Reset(this);
        }

        void InitCitySubwaySpinners(List<RegionModel> regions)
        {
            // The adapter shows trimmed region names, so the text read back from this spinner is
            // trimmed.
            YourCitySpinner.Adapter = new CoffeeShopSpinnerAdapter(Activity,
              regions.Select(x => x.Name.Trim()).ToList());
            YourCitySpinner.ItemSelected +=
              (s, e) =>
              {
                  _currentCity = YourCitySpinner.GetSelectedText();
                  if (!string.IsNullOrEmpty(_currentCity) && Subways != null && Subways.ContainsKey(_currentCity))
                  {
                      SubwaySpinner.Adapter = new CoffeeShopSpinnerAdapter(Activity,
                        Subways[_currentCity].Select(x => x.Name).ToList());

                      // Preselects the user's saved station only when the user's own city is
                      // selected; other cities are left unselected.
                      if (string.Equals(_currentCity, _user.City) && Subways.ContainsKey(_user.City))
                      {
                          // Array.IndexOf returns -1 when _currentSubway is null or is not in the
                          // user's city list.
                          var index = Array.IndexOf(Subways[_user.City], _currentSubway);
                          SubwaySpinner.SetSelection(index);
                      }
                      SubwaySpinner.Enabled = true;
                  }
                  else
                  {
                      SubwaySpinner.Adapter = null;
                      SubwaySpinner.Enabled = false;
                  }
              };
        }

        Dictionary<string, Station[]> GetSubways()
        {
            try
            {
                // Any failure while loading or parsing is logged and yields null, so every caller
                // of Subways has to handle a missing map.
                var subways = Meldevo.Controls.GoogleAndroid.XmlAccess.LoadFile<SubwaysXMLModel>("Subways.xml");

                return subways.GetAsDictionary();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("CoffeeShop", ex.ToString());
                return null;
            }
        }

        Dictionary<string, Station[]> Subways
        {
            // A null result is not cached, so after a failed load each access tries the file
            // again.
            get { return _subways ?? (_subways = GetSubways()); }
        }

        void OnSubwayItemSelected(object se, AdapterView.ItemSelectedEventArgs ea)
        {
            // Matches by trimmed station name within the currently chosen city; when nothing
            // matches, _currentSubway becomes null.
            _currentSubway = Subways[_currentCity].FirstOrDefault(x => x.Name.Trim() == SubwaySpinner.GetSelectedText());
        }
    }
}
