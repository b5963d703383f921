/*
 * Runs a card payment from a button tap. It creates an order from the basket, gets an
 * authorization URL, and posts the card data to it over a connection checked against a fixed
 * public key. It then parses the XML reply. The outcome is either an error dialog, a 3-D Secure
 * activity, or the thanks screen. The activity's progress indicator is started first, and every
 * exit path ends it.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.PayOnline;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class PayMethod
    {
        public static async Task PayButtonClick(string cardNumber, string cardHolder, string cardExpMonth, string cardExpYear, string cardCvv, string recipientName, BasketModel basket, UserModel user, BaseActivity activity)
        {
            activity.StartProgress();
            try
            {
                basket.RecipientName = recipientName;
                basket.Products[0].Price(2);
                var order = await basket.CreateOrderAsync();
                AppGAnalytic.Instance.TrackECommerce(order, basket);

                // Stops silently when no order was created or it has no positive ID. The analytics
                // call above has already run by then.
                if (order == null || order.OrderID <= 0)
                {
                    activity.EndProgress();
                    return;
                }
                // Asks for the authorization URL with the basket's full price including delivery
                // and the new order ID. An empty answer ends the flow without a message.
                string URL = await PayOnlineRepository.GetAuthUrl(new AuthBaseModel
                {
                    CompanyID = basket.CompanyID,
                    RegionID = basket.RegionID,
                    Amount = basket.FullPriceWithDelivery,
                    OrderID = order.OrderID,
                    Currency = "RUB"
                });
                if (string.IsNullOrEmpty(URL))
                {
                    activity.EndProgress();
                    return;
                }
                
                var authModel = new AuthModel
                {
                    AuthUrl = URL,
                    Email = basket.Email,
                    CardHolderName = cardHolder,
                    CardNumber = cardNumber.ClearSpaces(),
                    CardExpDate = $"{cardExpMonth}{cardExpYear}",
                    CardCvv = cardCvv,
                    Phone = basket.Phone,
                    CompanyID = basket.CompanyID
                };

                const string publicKey =
                    "382020A0282020100CC4F5A0004B8DC0665681AD9F77E8742D38D6AE205736CBFD767B80A8EA6D9A4B9AEDF16ECF3B08F3A454721A5E63C84D5CC404A8CACEEE1653D8275A465F3735DAEEF58B3237D7D497FDEBDA636A3E5388C81DCCF2665800CBE4C25DD37FA2A51E9872B97DAC69B0A97243110851CF190F74321AB0F2BE230F68267F775064F7652869932F4A15B4570D7112ED0CF40FBC25742DE5531648AF1B4078CCF8AECE1CCA3B603DC35E5172F37F76A6143707825B67E41215E9E42B906688A7DEE7E8B2AA446F32F8DF14D5A41A6B1BD549734BDA26226EBFDC485060A8212F2FD05A4C4830BB0A32332908B352DA259F3A710E29B47E181A91EA947A1AED9860DA281DFB2E48D7341DDAD0F439166D5CF7B286E6CCA10A696ADBD1EABD8242A655FD43559FA97ACC32DC6BD3591D4271221045328CA985CEEA06BDA6F75991ABDBB0BEDDDC45E5DB5A3EFC0E1B963A4C9ACC27EA39BA3FCA963C14B054AA1348DB07E3D6613F56AF37B37DBB28AE2E8CECF93A111A2F8BB77DC748140626573B068BD40167A0BE7B248A795A900F79B5AD2FB66FD6CB34DD239420B03DE674E084FF0CFCE836277BABBDB1780B5F840906F7217604B32F3BE7CA2D70D26FD23A5FB77BCE47FEBB35CF8C5A0B1AA636ECA2EA738241A3B0AD919F9BE7D9340D982C6DAE28145E0E026989D17FDEF2B4B51B9A09836568713CE498D86F4DEAE21AFB70203010001";

                // The reply is accepted only if the server matches the given public key.
                string result = await SecureTransaction.PostWithPublicKeyValidation(authModel.AuthUrl, authModel.PostModel, publicKey);
                // The reply is wrapped in a root element so it parses as a single XML document
                // even if it has several top-level elements.
                result = $"<root>{result}</root>";

                var transactionModel = Serialization<TransactionCommonModel>.XmlToObject(result, Encoding.UTF8);
                if (user == null)
                {
                    user = new UserModel();
                }
                if (transactionModel == null)
                {
                    activity.EndProgress();
                    return;
                }
                // The order's discount is saved to the user before the transaction result is
                // checked, so it is stored even when payment fails. A null user is replaced by a
                // new one first.
                user.Discount = order.Discount;
                AuthorizationHelper.SaveUserInfo(activity, user);
                if (transactionModel.Error != null)
                {
                    OkDialog.NewInstance(
                            activity.Resources.GetString(Resource.String.error),
                            transactionModel.Error.Message,
                            null)
                        .Show(activity.SupportFragmentManager, "error_transaction");

                    activity.EndProgress();
                    return;
                }

                if (transactionModel.Transaction != null)
                {

                    // Code 6001 with a ThreedSecure payload hands off to ThreeDSecureActivity,
                    // which gets the transaction and the order as JSON extras. This path returns
                    // without saving the basket.
                    if (transactionModel.Transaction.Code == 6001 && transactionModel.Transaction.ThreedSecure != null)
                    {
                        activity.EndProgress(); //просто, чтоб надпись появилась
                        var i = new Intent(activity, typeof(ThreeDSecureActivity));
                        i.PutExtra(AppConst.TransactionModel, JsonHelper.Serialize(transactionModel.Transaction));
                        i.PutExtra(AppConst.OrderModel, JsonHelper.Serialize(order));
                        activity.StartActivity(i);
                        return;
                    }
                    if (transactionModel.Transaction.ErrorCode > 0)
                    {
                        OkDialog.NewInstance(
                                activity.GetString(Resource.String.error),
                                activity.GetString(Resource.String.error_message_opeation_not_done),
                                null)
                            .Show(activity.SupportFragmentManager, "error_not_done");

                        activity.EndProgress();
                        return;
                    }

                    // Success path: the basket is saved, and the thanks screen is opened using the
                    // type TinyIoC resolves for ThanksActivity, with SkipOrder set to "true".
                    BasketHelper.Save(basket, activity);
                    var intent = new Intent(activity, TinyIoCContainer.Current.Resolve<ThanksActivity>().GetType());
                    intent.PutExtra(AppConst.SkipOrder, "true");
                    activity.StartActivity(intent);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                OkDialog.NewInstance(
                        activity.GetString(Resource.String.error),
                        activity.GetString(Resource.String.error_message_opeation_not_done),
                        null)
                    .Show(activity.SupportFragmentManager, "error_payment");
            }

            // Reached on success, after caught exceptions, and when the reply has no transaction
            // and no error, in which case nothing else is shown.
            activity.EndProgress();
        }
    }
}
