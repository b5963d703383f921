/*
 * Validation helpers that return a localized error message when the surname or patronymic is null
 * or empty, and null when the value passes; whitespace-only input passes.
 */
using Android.App;

namespace Meldevo.Concept.GoogleAndroid
{
    public static class ConceptValidators
    {
        public static string ValidateUserSurName(string userSurName)
        {
            if (string.IsNullOrEmpty(userSurName))
            {
                return Application.Context.GetString(Resource.String.name_validation_message);
            }
            return null;
        }

        public static string ValidateUserPatronymic(string userPatronymicName)
        {
            if (string.IsNullOrEmpty(userPatronymicName))
            {
                return Application.Context.GetString(Resource.String.patronymic_validation_message);
            }
            return null;
        }
    }
}
