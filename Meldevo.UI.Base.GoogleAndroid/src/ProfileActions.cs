/*
 * Seven profile actions numbered 1 to 7, so the default value 0 matches none of them.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum ProfileActions
  {
    SelectRegionAction = 1,
    DeliveryListAction,
    HistoryAction,
    PersonalDataAction,
    LogInAction,
    LogOutAction,
    Register
  }
}
