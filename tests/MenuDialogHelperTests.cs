/*
 * Tests the MenuDialogHelper binding. Each test gets a menu with three titled items and a helper
 * already shown with a Binder token. It then calls the helper's listener methods from C#, or
 * clicks the Java-side dialog, and checks the dialog and the Java-side MenuBuilder.
 */
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V7.Internal.View.Menu;
using Android.Views;
using Xunit;

public class MenuDialogHelperTests {
	readonly Context context = new Context ();
	readonly MenuBuilder menu;
	readonly MenuDialogHelper helper;

	public MenuDialogHelperTests ()
	{
		menu = Host.Menu (context, "Reply", "Forward", "Delete");
		helper = new MenuDialogHelper (menu);
		helper.Show (new Binder ());
	}

	/// <summary>
	/// Looks up the Java-side helper again on each access, so the dialog it returns is the current
	/// one after a Show.
	/// </summary>
	Device.MenuDialogHelper Java => Host.Java<Device.MenuDialogHelper> (helper);

	/// <summary>
	/// Records the click arguments, then calls base so that the item is still performed and the
	/// dialog still closes.
	/// </summary>
	class RecordingHelper : MenuDialogHelper {
		public IDialogInterface Dialog;
		public int Which = -1;
		public RecordingHelper (MenuBuilder menu) : base (menu) { }

		public override void OnClick (IDialogInterface dialog, int which)
		{
			Dialog = dialog;
			Which = which;
			base.OnClick (dialog, which);
		}
	}

	[Fact]
	public void ShowListsItemTitlesWithHelperAsListener ()
	{
		var dialog = Java.Dialog;
		Assert.True (dialog.IsShowing);
		Assert.Equal (new [] { "Reply", "Forward", "Delete" }, dialog.Items);
		Assert.Same (Java, dialog.OnClickListener);
		Assert.Same (Java, dialog.OnKeyListener);
		Assert.Same (Java, dialog.OnDismissListener);
		Assert.IsType<Device.Binder> (dialog.Token);
	}

	[Fact]
	public void ClickPerformsItemAndCloses ()
	{
		// A null dialog is accepted. Performed counts how often each item ran, so only the item at
		// index 1 shows 1.
		helper.OnClick (null, 1);
		Assert.Equal (new [] { 0, 1, 0 }, Host.Java<Device.MenuBuilder> (menu).Items.Select (i => i.Performed));
		Assert.False (Host.Java<Device.MenuBuilder> (menu).IsOpen);
		Assert.False (Java.Dialog.IsShowing);
	}

	[Fact]
	public void BackOrMenuOnKeyUpCloses ()
	{
		// Only key-up of Back or Menu closes the dialog; Enter key-up and Back key-down both
		// return false and leave it showing.
		Assert.False (helper.OnKey (null, Keycode.Enter, new KeyEvent (KeyEventActions.Up, Keycode.Enter)));
		Assert.False (helper.OnKey (null, Keycode.Back, new KeyEvent (KeyEventActions.Down, Keycode.Back)));
		Assert.True (Java.Dialog.IsShowing);

		Assert.True (helper.OnKey (null, Keycode.Back, new KeyEvent (KeyEventActions.Up, Keycode.Back)));
		Assert.False (Java.Dialog.IsShowing);
		Assert.False (Host.Java<Device.MenuBuilder> (menu).IsOpen);

		// Show (null) opens the dialog again without a window token.
		helper.Show (null);
		Assert.True (helper.OnKey (null, Keycode.Menu, new KeyEvent (KeyEventActions.Up, Keycode.Menu)));
		Assert.False (Java.Dialog.IsShowing);
	}

	[Fact]
	public void DismissAndOnDismissCloseMenuAndDialog ()
	{
		helper.Dismiss ();
		Assert.False (Java.Dialog.IsShowing);
		Assert.False (Host.Java<Device.MenuBuilder> (menu).IsOpen);

		helper.Show (null);
		helper.OnDismiss (null);
		Assert.False (Host.Java<Device.MenuBuilder> (menu).IsOpen);
		Assert.False (Java.Dialog.IsShowing);
	}

	[Fact]
	public void OnCloseMenuDismissesForOwnMenuOrAllMenus ()
	{
		var other = Host.Menu (context, "Other");
		// Closing some other menu is ignored while allMenusAreClosing is false; passing true
		// dismisses the dialog anyway.
		helper.OnCloseMenu (other, false);
		Assert.True (Java.Dialog.IsShowing);
		helper.OnCloseMenu (other, true);
		Assert.False (Java.Dialog.IsShowing);

		helper.Show (null);
		helper.OnCloseMenu (menu, false);
		Assert.False (Java.Dialog.IsShowing);
	}

	[Fact]
	public void OnOpenSubMenuShowsOnlyNonEmptySubmenu ()
	{
		// An empty submenu is not shown, and no submenu helper is created.
		Assert.False (helper.OnOpenSubMenu (Host.Menu (context)));
		Assert.Null (Java.SubMenuHelper);

		Assert.True (helper.OnOpenSubMenu (Host.Menu (context, "To all", "To sender")));
		var sub = Java.SubMenuHelper.Dialog;
		Assert.True (sub.IsShowing);
		Assert.Equal (new [] { "To all", "To sender" }, sub.Items);
		// The submenu dialog uses the same window token as the parent dialog.
		Assert.Same (Java.Dialog.Token, sub.Token);
	}

	[Fact]
	public void DialogClickReachesManagedOverride ()
	{
		var sub = new RecordingHelper (menu);
		sub.Show (null);
		// The click starts on the Java dialog and must reach the managed override.
		Host.Java<Device.MenuDialogHelper> (sub).Dialog.Click (2);

		Assert.Equal (2, sub.Which);
		// The dialog argument the override received wraps that same Java dialog.
		Assert.Same (Host.Java<Device.MenuDialogHelper> (sub).Dialog, Host.Java<object> (sub.Dialog));
		Assert.Equal (1, Host.Java<Device.MenuBuilder> (menu).Items [2].Performed);
		Assert.False (Host.Java<Device.MenuDialogHelper> (sub).Dialog.IsShowing);
	}
}
