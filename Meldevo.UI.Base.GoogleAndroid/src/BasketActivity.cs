/*
 * Shows the stored basket as product rows and lets the user change quantities, remove or clear
 * items, open a product and start an order. OnCreate loads the basket through BasketHelper, wires
 * the buttons and starts VeryfyBasket. The verified basket replaces and saves the current one, and
 * then BuildView inflates one row per product. Row handlers find their product through the product
 * ID kept as a string in the Tag of the delete controls and the basketActions view. Each change is
 * saved through BasketHelper, and then CheckBasketQuantity switches the empty and non-empty blocks
 * and UpdateBasketCount refreshes the counter.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content;
using System;
using System.Threading.Tasks;
using Android.Content.PM;
using TinyIoC;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Drawing;
using Android.Views.InputMethods;
using Android.Text;
using Java.Text;
using System.Linq;

namespace Meldevo.UI.Base.GoogleAndroid
{
  /// <summary>
  /// Declaring orientation and screen size changes makes Android call OnConfigurationChanged on
  /// rotation instead of recreating the activity, so the built rows and the basket in memory are
  /// kept.
  /// </summary>
  [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
  public class BasketActivity : BaseActivity
  {
    /// <summary>
    /// When true, VeryfyBasket skips the dialog for the verification info message.
    /// </summary>
    protected bool InfoMessageShows;
    protected Button BackToCatalogButton;
    protected Button _clearBasket;
    /// <summary>
    /// Set by BuildView, which adds row views in the same order as Basket.Products;
    /// OnRemoveButtonClick relies on that order.
    /// </summary>
    protected ViewGroup ItemsPanel;

    #region Свойства
    /// <summary>
    /// Replaced by the verified basket in VeryfyBasket, and by a new empty basket if clearing
    /// throws.
    /// </summary>
    public BasketModel Basket { get; set; }
    public Button OrderButton { get; set; }
    #endregion

    #region Переопределяемые методы
    protected override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      OnCreateCustomize(savedInstanceState);
    }

    /// <summary>
    /// Subclasses can override this to use another layout; the layout must contain orderButton and
    /// clearBasket, while backToCatalogButton may be absent.
    /// </summary>
    protected virtual void OnCreateCustomize(Bundle savedInstanceState)
    {
      SetContentView(Resource.Layout.BasketLayout);

      AddPageHeader(GetString(Resource.String.basketTitle));

      Basket = BasketHelper.Basket(this);

      OrderButton = FindViewById<Button>(Resource.Id.orderButton);
      OrderButton.Click += OnCreateOrderClick;

      _clearBasket = FindViewById<Button>(Resource.Id.clearBasket);
      _clearBasket.Click += this.OnClearBasketClick;

      BackToCatalogButton = FindViewById<Button>(Resource.Id.backToCatalogButton);
      if (BackToCatalogButton != null)
      {
        BackToCatalogButton.Click += OnBackToCatalogClick;
      }

      // Not awaited: OnCreate returns while verification runs, and the rows are built only when it
      // completes.
      VeryfyBasket();
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
    {
      base.OnConfigurationChanged(newConfig);
    }

    /// <summary>
    /// Shows progress while the basket is verified. On a result it keeps any returned basket, may
    /// show the info message, and builds the rows. On null it disables ordering and clearing and
    /// builds no rows.
    /// </summary>
    public virtual async Task<BasketFullVerifyModel> VeryfyBasket()
    {
      StartProgress();
      BasketFullVerifyModel verifyResult = await BasketFullVerifyModel.VerifyBasket(new BasketFullVerifyModel(Basket));
      EndProgress();

      if (verifyResult != null)
      {
        if (verifyResult.Basket != null)
        {
          Basket = verifyResult.Basket;
          // Saved so that later reads through BasketHelper.Basket see the verified contents.
          BasketHelper.Save(this.Basket, this);
        }

        if (!InfoMessageShows && !verifyResult.InfoMessage.IsEmpty())
        {
          this.ShowMessageDialog(verifyResult.InfoMessage);
        }

        BuildView();
      }
      else
      {
        OrderButton.Enabled = false;
        _clearBasket.Enabled = false;
      }

      return verifyResult;
    }

    /// <summary>
    /// Rebuilds the panel from scratch, one ProductSection row per basket item in list order, so
    /// old rows and their handlers are dropped first.
    /// </summary>
    public virtual void BuildView()
    {
      ItemsPanel = FindViewById<ViewGroup>(Resource.Id.itemsPanel);
      ItemsPanel.RemoveAllViews();

      foreach (var basketItem in Basket.Products)
      {
        ProductModel item = basketItem.Product;
        View view = LayoutInflater.Inflate(Resource.Layout.ProductSection, null);

        view.FindViewById<View>(Resource.Id.deleteImageButton).Click += OnRemoveButtonClick;
        view.FindViewById<Button>(Resource.Id.deleteButton).Click += OnRemoveButtonClick;

        view.FindViewById<View>(Resource.Id.minusButton).Click += OnMinusButtonClick;
        view.FindViewById<View>(Resource.Id.plusButton).Click += OnPlusButtonClick;
        BuildTextViews(view, item);

        LoadProductImage(view, item);

        view.FindViewById<View>(Resource.Id.arrowImageView).Visibility = ViewStates.Gone;

        BuildDeleteButton(view, item);

        var deleteImageButton = view.FindViewById<View>(Resource.Id.deleteImageButton);
        // ShowDeleteButton picks one of the two delete controls: true shows the text button set up
        // in BuildDeleteButton and hides this image button, and false does the reverse.
        deleteImageButton.Visibility = LocalSettings.ShowDeleteButton ? ViewStates.Gone : ViewStates.Visible;
        deleteImageButton.Tag = item.ID.ToString();

        var basketActions = view.FindViewById<View>(Resource.Id.basketActions);
        basketActions.Visibility = ViewStates.Visible;
        // Its Tag holds the product ID that UpdateCount parses after the plus, minus or edit
        // handlers pass this view in.
        basketActions.Tag = item.ID.ToString();

        AddCountText(basketItem, item, view);

        ItemsPanel.AddView(view);

        // Called after AddView, so subclasses add content to a row that is already in the panel.
        BuildAdditionalBlocks(view, basketItem);
      }

      // Refreshes the empty state and the total once all rows exist.
      CheckBasketQuantity();
    }

    protected virtual void AddCountText(BasketItem basketItem, ProductModel item, View view)
    {
      var textView = view.FindViewById<TextView>(Resource.Id.countEditText);

      // The type check is exact, so only a plain EditText gets the input handlers; any other
      // TextView, including a subclass of EditText, just shows the formatted quantity.
      if (textView.GetType() == typeof(EditText))
      {
        var editText = (EditText)textView;
        // Unit products accept decimal input, and other products accept whole numbers only.
        editText.InputType = item.IsUnitProduct ? InputTypes.ClassNumber | InputTypes.NumberFlagDecimal : InputTypes.ClassNumber;
        editText.Text = NumberFormat.Instance.Format(basketItem.GetQuantity());
        editText.FocusChange += OnFocusChange;
        editText.EditorAction += OnEditorAction;
      }
      else
      {
        textView.Text = NumberFormat.Instance.Format(basketItem.GetQuantity());
      }
    }

    protected virtual void LoadProductImage(View view, ProductModel item)
    {
      var imageView = view.FindViewById<ImageView>(Resource.Id.productImageView);

      if (imageView != null)
      {
        if (item.HasImages)
        {
          var imageUrl = GetBasketItemImageUrl(item);
          // The loader drawable is shown until the image arrives.
          ImageLoader.LoadImage(imageView, imageUrl, Resource.Drawable.loader);
        }
        else
        {
          imageView.SetImageResource(Resource.Drawable.no_photo);
        }

        imageView.Click += (sender, e) =>
        {
          OnProductClick(item.ID);
        };
      }
    }

    protected virtual string GetBasketItemImageUrl(ProductModel item)
    {
      // The preview size setting is turned by ImageSizeHelper into the width and height requested
      // in the image URL.
      Size imageSize = ImageSizeHelper.GetSize(this, LocalSettings.ProductPreviewSize(this));
      return item.MainImageUrl(imageSize.Width, imageSize.Height);
    }

    protected virtual void BuildDeleteButton(View view, ProductModel item)
    {
      var deleteButton = view.FindViewById<Button>(Resource.Id.deleteButton);
      // Invisible rather than Gone keeps the button's space in the row when the setting is off.
      deleteButton.Visibility = LocalSettings.ShowDeleteButton ? ViewStates.Visible : ViewStates.Invisible;
      deleteButton.Tag = item.ID.ToString();
    }

    protected virtual void BuildAdditionalBlocks(View view, BasketItem basketItem)
    {
      // no-op implementation
    }

    protected virtual void BuildTextViews(View view, ProductModel item)
    {
      var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
      if (titleTextView != null)
      {
        // The null-conditional call lets a product without a name set a null title.
        titleTextView.Text = item.Name?.HtmlClear();

        titleTextView.Click += (sender, e) =>
        {
          OnProductClick(item.ID);
        };
      }

      SetItemPrice(view, item);
    }

    protected virtual void SetItemPrice(View view, ProductModel item)
    {
      var priceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView);
      if (priceTextView != null)
      {
        priceTextView.Text = item.FullStringPrice(GetString(Resource.String.currency));
      }
    }
    #endregion

    #region Обработчики событий

    /// <summary>
    /// Clears the panel and the basket, then saves and refreshes the counter. If any step throws,
    /// the exception is handled and a new empty basket is saved instead, so the stored basket ends
    /// up empty either way.
    /// </summary>
    protected virtual void OnClearBasketClick(object sender, EventArgs e)
    {
      try
      {
        ItemsPanel.RemoveAllViews();
        Basket.Clear();

        CheckBasketQuantity();
        BasketHelper.Save(Basket, this);

        UpdateBasketCount();
      }
      catch (Exception exception)
      {
        this.HandleException(exception);
        Basket = new BasketModel();
        BasketHelper.Save(Basket, this);

        UpdateBasketCount();
      }
    }

    /// <summary>
    /// With the simple product screen enabled, any product ID opens through the factory. Otherwise
    /// only a product still in the basket opens, and a missing one is ignored.
    /// </summary>
    protected virtual void OnProductClick(long productId)
    {
      if (LocalSettings.UseSimpleProductScreen)
      {
        ProductActivityLoadFactory.StartProductActivity(productId, this);
        return;
      }

      var basketItem = Basket.Find(productId);

      if (basketItem == null)
      {
        return;
      }

      var item = basketItem.Product;
      // The container resolves an instance only to read its runtime type, so a registered subclass
      // of GrouppedProductActivity is the one started.
      Intent intent = new Intent(this, TinyIoCContainer.Current.Resolve<GrouppedProductActivity>().GetType());
      intent.PutExtra(AppConst.ProductKey, item.ToString());
      intent.PutExtra(AppConst.ProductNameKey, item.Name);
      StartActivity(intent);
    }

    protected virtual void OnBackToCatalogClick(object sender, EventArgs e)
    {
      StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
    }

    /// <summary>
    /// When no order has to be created, this goes straight to order info. Otherwise the delivery
    /// choice runs inside a started Task rather than directly in the click handler.
    /// </summary>
    public virtual void OnCreateOrderClick(object sender, EventArgs e)
    {
      if (LocalSettings.NoNeedCreateOrder)
      {
        StartActivity(TinyIoCContainer.Current.Resolve<OrderInfoActivity>().GetType());
        return;
      }

      var task = new Task(() =>
      {
        // The deliveryVariants string holds integer delivery type codes joined by
        // AppConst.DefautSeparator. Empty pieces are dropped, and a non-numeric piece makes
        // int.Parse throw inside the task.
        var deliveryList = GetString(Resource.String.deliveryVariants)
          .Split(new[] { AppConst.DefautSeparator }, StringSplitOptions.RemoveEmptyEntries)
          .Select(x => int.Parse(x)).ToList();

        // DeliveryHelper checks the list before its count decides the next screen.
        DeliveryHelper.CheckDelivery(this, deliveryList);

        // With several variants the user picks one on SelectDeliveryTypeActivity, which receives
        // the codes as an int array.
        if (deliveryList.Count > 1) // выдачу необходимо выбрать

        {
          Intent intent = new Intent(this, typeof(SelectDeliveryTypeActivity));
          intent.PutExtra(AppConst.DeliveryKey, deliveryList.ToArray());
          StartActivity(intent);
        }

        // With one variant the user data intent is prepared with that code; an empty list starts
        // nothing.
        if (deliveryList.Count == 1) // выдача определена

        {
          DeliveryType deliveryType = (DeliveryType)deliveryList[0];
          Intent intent = new Intent(this, typeof(UserDataActivity));
          intent.PutExtra(AppConst.DeliveryKey, (int)deliveryType);

          // Delivery opens user data directly. Shop first opens shop selection and passes the user
          // data intent, serialized as a URI, as the target to continue to. Any other type starts
          // nothing.
          switch (deliveryType)
          {
            case DeliveryType.Delivery:
              StartActivity(intent);
              break;
            case DeliveryType.Shop:

              Type type = typeof(ShopSelectActivity);
              Intent shopSelectIntent = new Intent(this, type);
              shopSelectIntent.PutExtra(AppConst.IsSelectEnableKey, true);
              shopSelectIntent.PutExtra(AppConst.SelectShopTargetKey, intent.ToURI());

              StartActivity(shopSelectIntent);
              break;
          }
        }
      });
      task.Start();
    }

    protected virtual void OnRemoveButtonClick(object sender, EventArgs e)
    {
      // BuildView sets this Tag to the product ID string.
      long ID = long.Parse(((View)sender).Tag.ToString());
      BasketItem product = Basket.Find(ID);
      // The index is taken before removal because the row at the same position in ItemsPanel is
      // removed last; for example, removing the second of three products removes child 1.
      int index = Basket.Products.IndexOf(product);
      Basket.Products.Remove(product);

      CheckBasketQuantity();
      BasketHelper.Save(Basket, this);

      UpdateBasketCount();

      NotifyAboutBasketChanges();

      ItemsPanel.RemoveViewAt(index);
    }

    /// <summary>
    /// Commits on the keyboard Done action or on an Enter key press (the Down event only), then
    /// hides the keyboard.
    /// </summary>
    protected void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
      bool isSubmitAction = e.ActionId == ImeAction.Done ||
                            (e.Event != null && e.Event.Action == KeyEventActions.Down && e.Event.KeyCode == Keycode.Enter);

      if (isSubmitAction)
      {
        SetBasketQuantity((EditText)sender);

        Keyboard.Hide(this);
      }
    }

    protected void OnFocusChange(object sender, View.FocusChangeEventArgs e)
    {
      // Losing focus commits the typed value, except while the activity is finishing.
      if (!e.HasFocus && !IsFinishing)
      {
        SetBasketQuantity((EditText)sender);
      }
    }

    /// <summary>
    /// The actions view must be the one whose Tag holds the product ID; an ID no longer in the
    /// basket is ignored. Afterwards the field shows basketItem.Quantity as it stands after
    /// SetQuantity, not the count that was passed in.
    /// </summary>
    public virtual void UpdateCount(View actions, double count, TextView editText)
    {
      var ID = long.Parse(actions.Tag.ToString());
      var basketItem = Basket.Find(ID);

      if (basketItem == null)
      {
        return;
      }

      basketItem.SetQuantity(count);
      editText.Text = basketItem.Quantity.ToString();

      CheckBasketQuantity();
      BasketHelper.Save(Basket, this);

      UpdateBasketCount();

      NotifyAboutBasketChanges();
    }

    private void NotifyAboutBasketChanges()
    {
      if (LocalSettings.IsModernApp)
      {
        BasketDataChangesSubject.GetInstance().NotifyObservers(Basket);
      }
    }

    /// <summary>
    /// The field's parent is taken as the basketActions view. Typed values are clamped to 1..999:
    /// "0" becomes 1 and "1500" becomes 999.
    /// </summary>
    private void SetBasketQuantity(EditText editText)
    {
      View actions = (View)editText.Parent;
      var count = GetCount(editText);

      if (count < 1)
      {
        count = 1;
      }
      else if (count > 999)
      {
        count = 999;
      }

      UpdateCount(actions, count, editText);
    }

    /// <summary>
    /// Decreases the count by one but never below 1; at 1 the unchanged value still goes to
    /// UpdateCount, so it is saved again.
    /// </summary>
    protected virtual void OnMinusButtonClick(object sender, EventArgs e)
    {
      View actions = (View)((View)sender).Parent;

      var countText = actions.FindViewById<TextView>(Resource.Id.countEditText);
      var count = GetCount(countText);

      if (count > 1)
      {
        count--;
      }

      UpdateCount(actions, count, countText);
    }

    /// <summary>
    /// Increases the count by one up to 999; for example, 999 stays 999.
    /// </summary>
    protected virtual void OnPlusButtonClick(object sender, EventArgs e)
    {
      View actions = (View)((View)sender).Parent;

      var countText = actions.FindViewById<TextView>(Resource.Id.countEditText);
      var count = GetCount(countText);

      if (count < 999)
        count++;

      UpdateCount(actions, count, countText);
    }
    #endregion

    #region Вспомогательные методы
    /// <summary>
    /// An empty basket (Quantity 0) shows the empty text and the back button, hides the totals, and
    /// hides the container that holds the order button.
    /// </summary>
    public virtual void CheckBasketQuantity()
    {
      var isBasketEmpty = Basket.Quantity == 0;

      HideBasketBlocks(isBasketEmpty);
      ShowFinalPrice(isBasketEmpty);

      var orderButton = FindViewById<TextView>(Resource.Id.orderButton);
      if (orderButton != null && orderButton.Parent != null)
      {
        ((View)orderButton.Parent).Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
      }
    }

    protected virtual void HideBasketBlocks(bool isBasketEmpty)
    {
      FindViewById<TextView>(Resource.Id.basketEmptyTextView).Visibility = isBasketEmpty ? ViewStates.Visible : ViewStates.Gone;

      if (BackToCatalogButton != null)
      {
        BackToCatalogButton.Visibility = isBasketEmpty ? ViewStates.Visible : ViewStates.Gone;
      }
    }

    protected virtual void ShowFinalPrice(bool isBasketEmpty)
    {
      var labelTextView = FindViewById<TextView>(Resource.Id.priceLabelTextView);
      if (labelTextView != null)
      {
        labelTextView.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
      }

      var fullPriceTextView = FindViewById<TextView>(Resource.Id.fullPriceTextView);
      if (fullPriceTextView != null)
      {
        fullPriceTextView.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;

        var priceFormat = GetString(Resource.String.priceFormat);
        // The total text is rewritten only when the priceFormat resource is non-blank and a basket
        // exists; otherwise the previous text stays.
        if (!string.IsNullOrWhiteSpace(priceFormat) && Basket != null)
        {
          fullPriceTextView.Text = Basket.StringFullPriceFormatted(priceFormat);
        }
      }
    }

    /// <summary>
    /// Returns a double so that fractional quantities of unit products pass through the minus, plus
    /// and clamp steps.
    /// </summary>
    public double GetCount(TextView editText)
    {
      return editText.Text.GetDouble(1);
    }
    #endregion
  }
}
