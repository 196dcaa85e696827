/*
 * Stand-in Java side of the menu classes: a menu of titled items, the helper that shows a menu as
 * a dialog, and the dialog. Listener and callback calls go through JNIEnv, so that a managed
 * subclass's overrides are reached through their registered natives.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Device {
	[Java ("android/view/MenuItem")]
	public class MenuItem {
		public string Title;
		/// <summary>How often the item was performed.</summary>
		public int Performed;
	}

	[Java ("android/support/v7/internal/view/menu/MenuBuilder")]
	public class MenuBuilder {
		public readonly Context Context;
		public readonly List<MenuItem> Items = new List<MenuItem> ();
		/// <summary>Told through onCloseMenu when the menu closes.</summary>
		public readonly List<object> Callbacks = new List<object> ();
		public bool IsOpen;
		bool closing;

		public MenuBuilder (Context context)
		{
			Context = context;
		}

		public MenuItem add (string title)
		{
			var item = new MenuItem { Title = title };
			Items.Add (item);
			return item;
		}

		public int size () => Items.Count;
		public MenuItem getItem (int index) => Items [index];

		public bool performItemAction (MenuItem item, int flags)
		{
			item.Performed++;
			close (true);
			return true;
		}

		public void close (bool allMenusAreClosing)
		{
			if (closing)
				return;
			closing = true;
			IsOpen = false;
			foreach (var callback in Callbacks.ToArray ())
				JNIEnv.CallVirtual (callback, "onCloseMenu", "(Landroid/support/v7/internal/view/menu/MenuBuilder;Z)V", this, allMenusAreClosing);
			closing = false;
		}
	}

	[Java ("android/app/Dialog")]
	public class Dialog {
		public readonly List<string> Items;
		public readonly object Token;
		public bool IsShowing;
		public object OnClickListener, OnKeyListener, OnDismissListener;

		public Dialog (List<string> items, object token)
		{
			Items = items;
			Token = token;
		}

		public void show () => IsShowing = true;

		public void dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			if (OnDismissListener != null)
				JNIEnv.CallVirtual (OnDismissListener, "onDismiss", "(Landroid/content/DialogInterface;)V", this);
		}

		/// <summary>The user picks item which.</summary>
		public void Click (int which) => JNIEnv.CallVirtual (OnClickListener, "onClick", "(Landroid/content/DialogInterface;I)V", this, which);
	}

	[Java ("android/support/v7/internal/view/menu/MenuDialogHelper")]
	public class MenuDialogHelper {
		public readonly MenuBuilder Menu;
		public Dialog Dialog;
		/// <summary>The helper showing the last submenu opened from this one.</summary>
		public MenuDialogHelper SubMenuHelper;

		public MenuDialogHelper (MenuBuilder menu)
		{
			Menu = menu;
		}

		/// <summary>A dialog listing the menu's item titles, with this helper as its listeners.</summary>
		public void show (object windowToken)
		{
			Dialog = new Dialog (Menu.Items.Select (i => i.Title).ToList (), windowToken) {
				OnClickListener = this,
				OnKeyListener = this,
				OnDismissListener = this,
			};
			if (!Menu.Callbacks.Contains (this))
				Menu.Callbacks.Add (this);
			Menu.IsOpen = true;
			Dialog.show ();
		}

		public void onClick (object dialog, int which) => Menu.performItemAction (Menu.getItem (which), 0);

		public bool onKey (object dialog, int keyCode, KeyEvent e)
		{
			if ((keyCode != KeyEvent.KeycodeBack && keyCode != KeyEvent.KeycodeMenu) || e.getAction () != KeyEvent.ActionUp)
				return false;
			Menu.close (true);
			return true;
		}

		public void onCloseMenu (MenuBuilder menu, bool allMenusAreClosing)
		{
			if (allMenusAreClosing || menu == Menu)
				dismiss ();
		}

		public bool onOpenSubMenu (MenuBuilder subMenu)
		{
			if (subMenu.size () == 0)
				return false;
			SubMenuHelper = new MenuDialogHelper (subMenu);
			SubMenuHelper.show (Dialog?.Token);
			return true;
		}

		public void onDismiss (object dialog) => Menu.close (true);

		public void dismiss () => Dialog?.dismiss ();
	}
}
