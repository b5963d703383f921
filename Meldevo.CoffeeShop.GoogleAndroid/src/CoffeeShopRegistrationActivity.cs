/*
 * Drives a sign-up screen: it fills spinners for secret question, gender, profession, birth date,
 * city and metro station, checks the form, and sends a new user to the server. All view lookups go
 * through a cached id-to-view map built from the RegisterFields table. CalendarProvider holds the
 * chosen day, month and year, and the day list is rebuilt whenever month or year changes. The city
 * choice picks a station list from a parsed Subways.xml, and the metro choice sets _currentSubway.
 * On submit, all error messages are gathered into one alert; only a clean form reaches
 * RegisterUser, which saves the returned login and token and opens the profile screen.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Support.V4.App;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopRegistrationActivity : RegistrationActivity, IDateChanged
    {
        /// <summary>
        /// One row of the field table; IsNecessary marks the fields ValidateNecassaryFiels checks
        /// for empty text.
        /// </summary>
        private class RegisterField
        {
            public int Id { get; set; }
            public bool IsNecessary { get; set; }
        }

        #region Fields

        [InjectView(Resource.Id.rulesCheckbox)]
        View _rulesCheckBox;

        Dictionary<int, View> _registerViews;

        CalendarProvider _calendarProvider;

        Dictionary<string, Station[]> _subways;

        string _currentCity;

        Station _currentSubway;

        /// <summary>
        /// Every id here becomes a key in RegisterViews, so ids must be distinct, or Dictionary.Add
        /// throws on the first lookup.
        /// </summary>
        RegisterField[] RegisterFields = new[]
        {
            new RegisterField { Id = Resource.Id.loginEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.passwordEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.repasswordEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.secretQuestionSpinner, IsNecessary = true },
            new RegisterField { Id = Resource.Id.answerEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.surnameEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.nameEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.brithDateButton, IsNecessary = true },
            new RegisterField { Id = Resource.Id.genderSpinner, IsNecessary = true },
            new RegisterField { Id = Resource.Id.professionSpinner, IsNecessary = false },
            new RegisterField { Id = Resource.Id.mobilePhoneEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.emailEditText, IsNecessary = true },
            new RegisterField { Id = Resource.Id.citySpinner, IsNecessary = true },
            new RegisterField { Id = Resource.Id.metroSpinner, IsNecessary = false },
            new RegisterField { Id = Resource.Id.dayOfBirthSpinner, IsNecessary = false },
            new RegisterField { Id = Resource.Id.monthOfBirthSpinner, IsNecessary = false },
            new RegisterField { Id = Resource.Id.yearOfBirthSpinner, IsNecessary = false } 
        };

        #endregion

        #region Properties

        Dictionary<int, View> RegisterViews
        {
            get
            {
                // Built once, on first use in OnCreate after base.OnCreate and Cheeseknife.Inject.
                // A view FindViewById cannot find is cached as null, which is why callers cast
                // with 'as' and test for null.
                if (_registerViews == null)
                {
                    _registerViews = new Dictionary<int, View>();
                    foreach (var field in RegisterFields)
                    {
                        _registerViews.Add(field.Id, FindViewById<View>(field.Id));
                    }
                }
                return _registerViews;
            }
        }

        CalendarProvider CalendarProvider
        {
            get
            {
                if (_calendarProvider == null)
                {
                    _calendarProvider = new CalendarProvider(this);
                }
                return _calendarProvider;
            }
        }

        Dictionary<string, Station[]> Subways
        {
            get
            {
                // GetSubways returns null on a load failure, which leaves _subways null, so each
                // later access tries the file again.
                if (_subways == null)
                {
                    _subways = GetSubways();
                }
                return _subways;
            }
        }

        #endregion

        #region Activity Lifecycle

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			IsTitle = false;
			base.OnCreate (savedInstanceState);
			Cheeseknife.Inject (this);

			//SecretQuestion
			var secretQuestionSpinner = RegisterViews [Resource.Id.secretQuestionSpinner] as Spinner;
			if (secretQuestionSpinner != null) {
				secretQuestionSpinner.Adapter = CoffeeShopSpinnerAdapter.CreateFromResources (this, Resource.Array.secret_question_array);
			}

			//GenderSpinner
			var genderSpinner = RegisterViews [Resource.Id.genderSpinner] as Spinner;
			if (genderSpinner != null) {
				genderSpinner.Adapter = CoffeeShopSpinnerAdapter.CreateFromResources (this, Resource.Array.genders_array);
			}

			//Profession
			var professionSpinner = RegisterViews [Resource.Id.professionSpinner] as Spinner;
			if (professionSpinner != null) {
				var professionAdapter = CoffeeShopSpinnerAdapter.CreateFromResources (this, Resource.Array.profession_array);
				professionSpinner.Adapter = professionAdapter;
			}
			//Birthday
			BuildDateOfBirthdayPanel ();
			//Cities subways
			await BuildCitiesSubwaysPart ();

			AddPageHeader (GetString (Resource.String.registration));
		}

		private void BuildDateOfBirthdayPanel()
		{
			// Month positions count the placeholder row at index 0, so picking the first real
			// month sets Month to 1 and the placeholder sets 0.
			var monthSpinner = CreateDateSpinner(Resource.Id.monthOfBirthSpinner, GetString (Resource.String.month), CalendarProvider.GetMonthNames ());
			monthSpinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) => {
				CalendarProvider.Month = e.Position;
				UpdateDaysSpinner ();
			};

			var yearSpinner = CreateDateSpinner(Resource.Id.yearOfBirthSpinner, GetString (Resource.String.year), CalendarProvider.GetYears());
			yearSpinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) => {
				// The year comes from the selected text, not the position, because the year list
				// is not a zero-based sequence.
				CalendarProvider.Year = GetTextFromControll(Resource.Id.yearOfBirthSpinner).ToInt32();
				UpdateDaysSpinner ();
			};
			// The day list starts empty and disabled until month and year allow CalendarProvider
			// to produce days.
			SetEmptyDaysSpinner ();
		}

		void UpdateDaysSpinner()
		{
			if (CalendarProvider.IsPossibleGetDays) 
			{
				CreateDaysSpinner ();
			} else 
			{
				SetEmptyDaysSpinner ();	
			}
		}

		void CreateDaysSpinner ()
		{
			var daySpinner = CreateDateSpinner(Resource.Id.dayOfBirthSpinner, GetString (Resource.String.day), CalendarProvider.GetDayNumbers ());
			daySpinner.Enabled = true;
			daySpinner.ItemSelected += (s, e) => CalendarProvider.Day = e.Position;
			// Restores the previously chosen day position in the rebuilt list; after
			// SetEmptyDaysSpinner this is 0, the placeholder.
			daySpinner.SetSelection(CalendarProvider.Day);
		}

		void SetEmptyDaysSpinner ()
		{
			var daySpinner = CreateDateSpinner(Resource.Id.dayOfBirthSpinner, GetString (Resource.String.day), new List<string>());
			daySpinner.Enabled = false;
			// Resetting to 0 keeps the provider in step with the placeholder-only list shown.
			CalendarProvider.Day = 0;
		}

		Spinner CreateDateSpinner(int id, string defaultValue, IEnumerable<string> values)
		{
			var spinner = RegisterViews [id] as Spinner;
			// Index 0 is always the placeholder text, so for example days ["1".."31"] become 32
			// rows and the real day 5 sits at position 5.
			var dayList = new List<string> ( new [] {defaultValue});
			dayList.AddRange (values);
			spinner.Adapter = new CoffeeShopDateSpinnerAdapter (this, dayList);
			return spinner;
		}

		/// <summary>
		/// The IDateChanged member: rebuilds the day list from CalendarProvider's current month and
		/// year.
		/// </summary>
		public void Update()
		{
			UpdateDaysSpinner ();
		}

		async Task BuildCitiesSubwaysPart()
		{
			List<RegionModel> regions = new List<RegionModel>();
			StartProgress ();
			// Any failure in the request or spinner setup is swallowed, leaving city and metro
			// spinners without items; EndProgress still runs because it follows the try/catch.
			try
			{
				regions = await RegionModel.GetRegions (LocalSettings.CompanyId);
				InitCitySubwaySpinners (regions);
			}
			catch { }
			EndProgress ();
		}

		private void InitCitySubwaySpinners(List<RegionModel> regions)
		{
			var citySpinner = RegisterViews [Resource.Id.citySpinner] as Spinner;
			if (citySpinner != null) {
				// City names are trimmed here, and the selected text (also trimmed by
				// GetTextFromControll) is the key looked up in Subways.
				citySpinner.Adapter = new CoffeeShopSpinnerAdapter (this, regions.Select (x => x.Name.Trim ()).ToList ());
				citySpinner.ItemSelected += (s, e) => {

					_currentCity = GetTextFromControll (Resource.Id.citySpinner);
					var subwaySpinner = RegisterViews [Resource.Id.metroSpinner] as Spinner;
					// A city with a station list fills and enables the metro spinner; any other
					// city clears it and forgets the chosen station so RegisterUser sends MetroId
					// 0.
					if (!string.IsNullOrEmpty(_currentCity) && Subways != null && Subways.ContainsKey(_currentCity)) 
					{
						if(subwaySpinner != null)
						{
							subwaySpinner.Adapter = new CoffeeShopSpinnerAdapter(this, Subways[_currentCity].Select(x => x.Name).ToList());
							subwaySpinner.Enabled = true;
						}
					} 
					else 
					{
						subwaySpinner.Adapter = null;
						_currentSubway = null;
						subwaySpinner.Enabled = false;
					}
				};
			}

			//city selection saved
			var regionIndex = regions.FindIndex (x => x.Name.Trim() == LocalSettings.CurrentRegionName.Trim());
			if(regionIndex != -1)
			{
				citySpinner.SetSelection (regionIndex);
			}

			var metroSpinner = RegisterViews [Resource.Id.metroSpinner] as Spinner;
			metroSpinner.ItemSelected += (se, ea) => {
				var selectedSubway = GetTextFromControll (Resource.Id.metroSpinner);
				// Station names are trimmed before comparing because the adapter shows untrimmed
				// names while the selected text comes back trimmed.
				_currentSubway = Subways [_currentCity].FirstOrDefault (x => x.Name.Trim () == selectedSubway);
			};
		}

		Dictionary<string, Station[]> GetSubways()
		{
			try
			{
				// On any load or parse exception the error is logged and null is returned; callers
				// test for null before using the dictionary.
				SubwaysXMLModel content = Meldevo.Controls.GoogleAndroid.XmlAccess.LoadFile<SubwaysXMLModel> ("Subways.xml");
				return content.GetAsDictionary();
			}
			catch(Exception e)
			{
				Android.Util.Log.Error("CoffeeShop", e.ToString());
				return null;
			}
		}

		[InjectOnClick(Resource.Id.brithDateButton)]
		void DayOfBirthButtonClick(object sender, EventArgs e)
		{	
			var fr = new RegisterDatePickerFragment();
			fr.Show(this.SupportFragmentManager, "dayOfBirthdayPicker");
		}

		[InjectOnClick(Resource.Id.rulesTextView)]
		void OnRulesTextViewClick(object sender, EventArgs e)
		{
			PageActivity.StartPageActivity(CoffeeShopConst.AgreementId, GetString(Resource.String.registration_rule), this);
		}

		#endregion

		void ValidateNecassaryFiels(StringBuilder sb)
		{
			// Only fields that cast to EditText are tested; spinners and the birth-date button
			// pass through. The loop stops at the first empty field, so at most one "necessary"
			// message is added however many are blank.
			foreach(var field in RegisterFields)
			{
				if(field.IsNecessary)
				{
					var editText = RegisterViews [field.Id] as EditText;
					if(editText != null && string.IsNullOrEmpty(editText.Text))
					{
						InputValidators.AddErrorMessage(GetString(Resource.String.necessary_message), sb);
						break;
					}
				}
			}
		}

		public override async void OnSubmitButtonClick (object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();

			// These reads use FindViewById directly rather than RegisterViews; both look up the
			// same ids.
			var name = FindViewById<EditText> ( Resource.Id.nameEditText).Text;
			var password = FindViewById<EditText> ( Resource.Id.passwordEditText).Text;
			var rePassword = FindViewById<EditText> ( Resource.Id.repasswordEditText).Text;
			var email = FindViewById<EditText> ( Resource.Id.emailEditText).Text;
			var phone = FindViewById<EditText> ( Resource.Id.mobilePhoneEditText).Text;

			ValidateNecassaryFiels (sb);
			//Validate 
			InputValidators.AddErrorMessage(CoffeeShopValidators.ValidateUserName(GetTextFromControll(Resource.Id.loginEditText)), sb);
			InputValidators.AddErrorMessage(InputValidators.ValidateUserName(name), sb);

			InputValidators.AddErrorMessage(CoffeeShopValidators.ValidatePasswordAnyLenght(password, true), sb);
			InputValidators.AddErrorMessage(CoffeeShopValidators.ValidatePasswordsMatch(password, rePassword), sb);

			InputValidators.AddErrorMessage(InputValidators.ValidateEmailAdress(email, false), sb);
			InputValidators.AddErrorMessage(InputValidators.ValidatePhone(phone, true), sb);

			// The rules control is a container; the actual CheckBox is its child with id checkbox.
			var accept = _rulesCheckBox.FindViewById<CheckBox>(Resource.Id.checkbox).Checked;
			if(!accept)
			{
				sb.AppendLine(GetString(Resource.String.registration_rule_warning));
			}
			// Messages are collected in sb and cleaned with HtmlClear; only a whitespace-only
			// result counts as a valid form.
			var errorMessage = sb.ToString().HtmlClear();

			if (!string.IsNullOrWhiteSpace (errorMessage)) 
			{
				var alert = new CustomAlert(this, errorMessage, false, null, Resource.String.ok, () => { });
				alert.Show(this.SupportFragmentManager, "alertBuilder"); 
			} 
			else 
			{
				await RegisterUser ();
				ProgressDialog.Close();
			}
		}

		private async Task RegisterUser()
		{
			var spinnerCredential = RegisterViews [Resource.Id.secretQuestionSpinner] as Spinner;
			
			var user = new CoffeeShopUserModel ()
			{
				Name = GetTextFromControll(Resource.Id.nameEditText),
				Surname = GetTextFromControll(Resource.Id.surnameEditText),
				Gender = GetGenderNumber(),
				SecretQuestionId = spinnerCredential.SelectedItemPosition,
				SecretAnswer = GetTextFromControll(Resource.Id.answerEditText),
				PersonalMobile = GetTextFromControll(Resource.Id.mobilePhoneEditText),
				Email = GetTextFromControll(Resource.Id.emailEditText),

				Login = GetTextFromControll (Resource.Id.loginEditText),
				Password = GetTextFromControll (Resource.Id.passwordEditText),

				City = GetTextFromControll(Resource.Id.citySpinner),

				MetroId = _currentSubway == null ? 0 : _currentSubway.Code.Trim().ToInt32()
			};
			// Uses the field directly; it was already created through CalendarProvider in
			// BuildDateOfBirthdayPanel during OnCreate.
			if(_calendarProvider.IsDateSelected)
			{
				user.BirthDate = _calendarProvider.Date;
			}
	
			if(!string.IsNullOrEmpty(GetTextFromControll(Resource.Id.professionSpinner)))
			{
				// ProfessionId is the zero-based index of the chosen text in profession_array, or
				// -1 if no entry matches.
				user.ProfessionId = this.GetStringArray (Resource.Array.profession_array).ToList ().FindIndex (x => x == GetTextFromControll (Resource.Id.professionSpinner));	
			}

			// Each option is a CheckBox inside a FrameLayout; a missing view at either level
			// yields false instead of throwing.
			user.Spam = FindViewById<FrameLayout>(Resource.Id.spamCheckBox)?.FindViewById<CheckBox>(Resource.Id.checkbox)?.Checked ?? false;
			user.Kupon = FindViewById<FrameLayout>(Resource.Id.couponCheckBox)?.FindViewById<CheckBox>(Resource.Id.checkbox)?.Checked ?? false;
			var result = await user.Register ();
			// Success needs both the logged-in flag and a non-blank token; then the server's
			// token, password and login replace the typed ones before saving.
			if (result.IsUserLoggedIn && !string.IsNullOrWhiteSpace (result.Token)) 
			{
				user.Token = result.Token;
				user.Password = result.Password;
				user.Login = result.Login;
				AuthorizationHelper.SaveUserInfo<CoffeeShopUserModel>(this, user);
				var alert = new CustomAlert(this, 
					string.Format("{0}\n{1}", GetString(Resource.String.RegistrationMessage), GetString(Resource.String.ShowCardMessage)), 
					false, null, Resource.String.ok, () => 
					{
						// Runs when the alert's OK is pressed: opens the profile, reports
						// Result.Ok to the caller, tells auth observers the user is signed in, and
						// closes this screen.
						this.StartActivity(typeof(CoffeeShopProfileActivity));
						SetResult(Result.Ok);
						AuthStateChangedSubject.GetInstance().NotifyObservers(true);
						this.Finish();
					});
				alert.Show(this.SupportFragmentManager, "alertBuilder"); 
			}
			else 
			{
				var message = result.Message;
				// Falls back to a generic server error text so the user always sees a message on
				// failure.
				if(string.IsNullOrEmpty(message))
				{
					message = GetString(Resource.String.server_error);
				}
				ShowDialog (message);
			}
		}
		

		#region Helpers

		private void SetTextToField(int id, string text)
		{
			var textView = RegisterViews [id] as TextView;
			if (textView != null)
				textView.Text = text;
			
		}

		string GetTextFromControll(int id)
		{
			// EditText and Button are TextViews, so this branch handles them; a Spinner is not,
			// and falls through to its trimmed selected item, or null with nothing selected.
			var textView = RegisterViews [id] as TextView;
			if (textView != null) 
			{
				return textView.Text;
			}
			var spinnerView = RegisterViews [id] as Spinner;
			if (spinnerView != null) 
			{
				return spinnerView.SelectedItem?.ToString().Trim();
			}
			return null;
		}

		/// <summary>
		/// Maps the first entry of genders_array to 1 and the second to 2; an empty or unknown
		/// selection gives 0.
		/// </summary>
		int GetGenderNumber()
		{
			var editText = GetTextFromControll (Resource.Id.genderSpinner);
			if (!string.IsNullOrEmpty (editText)) {
				var gendersArray = Resources.GetStringArray (Resource.Array.genders_array);
				if (editText == gendersArray [0]) {
					return 1;
				} else if (editText == gendersArray [1]) {
					return 2;
				}
			}
			return 0;
		}

		void ShowDialog(string message)
		{
			// A null or blank message shows no alert at all.
			if (!string.IsNullOrWhiteSpace (message)) {
				var alert = new CustomAlert (this, message, false, null, Resource.String.ok,
					() => {
					});
				alert.Show (this.SupportFragmentManager, "alertBuilder"); 
			}
		}

		#endregion
	}
}
