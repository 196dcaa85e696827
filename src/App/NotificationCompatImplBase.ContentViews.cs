/*
 * Binds two static Java methods that build a notification's content views, each in two forms. The
 * first form takes character sequences: it turns the texts, the action list and any int array into
 * JNI local references, calls the Java method through a method ID it looks up once and then keeps,
 * and deletes the references afterwards. The second form takes .NET strings: it wraps each
 * non-null string in a Java string, forwards to the first form and then disposes the wrappers. The
 * big view is set on a Notification. The normal view goes through a builder accessor and also
 * carries an int array of action indexes, whose contents are copied back to the caller after the
 * call.
 */
using System;
namespace Android.Support.V7.Internal.App {
	public partial class NotificationCompatImplBase {
		/// <summary>
		/// The Register attribute ties this method to the Java static method of this name and JNI
		/// signature. The parameter order in the signature must match the order of the JValues in
		/// the call below: Notification, Context, three CharSequences, int, Bitmap, CharSequence,
		/// boolean, long, List, boolean, PendingIntent.
		/// </summary>
		[global::Android.Runtime.Register ("overrideBigContentView", "(Landroid/app/Notification;Landroid/content/Context;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILandroid/graphics/Bitmap;Ljava/lang/CharSequence;ZJLjava/util/List;ZLandroid/app/PendingIntent;)V", "")]
		public static unsafe void OverrideBigContentView (global::Android.App.Notification notification, global::Android.Content.Context context, global::Java.Lang.ICharSequence contentTitle, global::Java.Lang.ICharSequence contentText, global::Java.Lang.ICharSequence contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, global::Java.Lang.ICharSequence subText, bool useChronometer, long when, global::System.Collections.IList actions, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			// A zero field means the method ID has not been looked up yet. After the first call
			// the cached ID is reused, so the lookup by name and signature runs only once.
			if (id_overrideBigContentView_Landroid_app_Notification_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_ZLandroid_app_PendingIntent_ == IntPtr.Zero)
				id_overrideBigContentView_Landroid_app_Notification_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_ZLandroid_app_PendingIntent_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "overrideBigContentView", "(Landroid/app/Notification;Landroid/content/Context;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILandroid/graphics/Bitmap;Ljava/lang/CharSequence;ZJLjava/util/List;ZLandroid/app/PendingIntent;)V");
			// Each character sequence becomes a JNI local reference that this method owns and must
			// delete. The finally block deletes them even when the Java call throws.
			IntPtr native_contentTitle = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentTitle);
			IntPtr native_contentText = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentText);
			IntPtr native_contentInfo = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentInfo);
			IntPtr native_subText = global::Android.Runtime.CharSequence.ToLocalJniHandle (subText);
			// The managed IList is handed over as a Java List local reference, because the
			// signature declares java.util.List.
			IntPtr native_actions = global::Android.Runtime.JavaList.ToLocalJniHandle (actions);
			try {
				// Wrapped objects such as notification, context, largeIcon and cancelButtonIntent
				// go in as they are. The converted handles stand in for the sequences and the
				// list. The when argument is the 64-bit long that J in the signature asks for.
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_overrideBigContentView_Landroid_app_Notification_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_ZLandroid_app_PendingIntent_, new global::Android.Runtime.JValue (notification), new global::Android.Runtime.JValue (context), new global::Android.Runtime.JValue (native_contentTitle), new global::Android.Runtime.JValue (native_contentText), new global::Android.Runtime.JValue (native_contentInfo), new global::Android.Runtime.JValue (number), new global::Android.Runtime.JValue (largeIcon), new global::Android.Runtime.JValue (native_subText), new global::Android.Runtime.JValue (useChronometer), new global::Android.Runtime.JValue (when), new global::Android.Runtime.JValue (native_actions), new global::Android.Runtime.JValue (showCancelButton), new global::Android.Runtime.JValue (cancelButtonIntent));
			} finally {
				// Deleting each reference right after the call frees it at once, instead of
				// leaving it until the current JNI frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentTitle);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentInfo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actions);
			}
		}

		/// <summary>
		/// Unlike the big view, this method targets a builder accessor instead of a Notification,
		/// and takes an int array ([I) of action indexes right after the action list.
		/// </summary>
		[global::Android.Runtime.Register ("overrideContentView", "(Landroid/support/v4/app/NotificationBuilderWithBuilderAccessor;Landroid/content/Context;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILandroid/graphics/Bitmap;Ljava/lang/CharSequence;ZJLjava/util/List;[IZLandroid/app/PendingIntent;)V", "")]
		public static unsafe void OverrideContentView (global::Android.Support.V4.App.INotificationBuilderWithBuilderAccessor builder, global::Android.Content.Context context, global::Java.Lang.ICharSequence contentTitle, global::Java.Lang.ICharSequence contentText, global::Java.Lang.ICharSequence contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, global::Java.Lang.ICharSequence subText, bool useChronometer, long when, global::System.Collections.IList actions, int[] actionsToShowInCompact, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			if (id_overrideContentView_Landroid_support_v4_app_NotificationBuilderWithBuilderAccessor_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_arrayIZLandroid_app_PendingIntent_ == IntPtr.Zero)
				id_overrideContentView_Landroid_support_v4_app_NotificationBuilderWithBuilderAccessor_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_arrayIZLandroid_app_PendingIntent_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "overrideContentView", "(Landroid/support/v4/app/NotificationBuilderWithBuilderAccessor;Landroid/content/Context;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILandroid/graphics/Bitmap;Ljava/lang/CharSequence;ZJLjava/util/List;[IZLandroid/app/PendingIntent;)V");
			IntPtr native_contentTitle = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentTitle);
			IntPtr native_contentText = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentText);
			IntPtr native_contentInfo = global::Android.Runtime.CharSequence.ToLocalJniHandle (contentInfo);
			IntPtr native_subText = global::Android.Runtime.CharSequence.ToLocalJniHandle (subText);
			IntPtr native_actions = global::Android.Runtime.JavaList.ToLocalJniHandle (actions);
			// The managed int array is copied into a new Java int array. That array is deleted in
			// the finally block together with the other local references.
			IntPtr native_actionsToShowInCompact = global::Android.Runtime.JNIEnv.NewArray (actionsToShowInCompact);
			try {
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_overrideContentView_Landroid_support_v4_app_NotificationBuilderWithBuilderAccessor_Landroid_content_Context_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILandroid_graphics_Bitmap_Ljava_lang_CharSequence_ZJLjava_util_List_arrayIZLandroid_app_PendingIntent_, new global::Android.Runtime.JValue (builder), new global::Android.Runtime.JValue (context), new global::Android.Runtime.JValue (native_contentTitle), new global::Android.Runtime.JValue (native_contentText), new global::Android.Runtime.JValue (native_contentInfo), new global::Android.Runtime.JValue (number), new global::Android.Runtime.JValue (largeIcon), new global::Android.Runtime.JValue (native_subText), new global::Android.Runtime.JValue (useChronometer), new global::Android.Runtime.JValue (when), new global::Android.Runtime.JValue (native_actions), new global::Android.Runtime.JValue (native_actionsToShowInCompact), new global::Android.Runtime.JValue (showCancelButton), new global::Android.Runtime.JValue (cancelButtonIntent));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentTitle);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentInfo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actions);
				// Copy-back and deletion are done only when the caller passed an array, since
				// there is no managed array to copy into otherwise.
				if (actionsToShowInCompact != null) {
					// Copies the Java array's elements back into the caller's array, so any
					// element the Java method changed also shows up on the managed side.
					global::Android.Runtime.JNIEnv.CopyArray (native_actionsToShowInCompact, actionsToShowInCompact);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actionsToShowInCompact);
				}
			}
		}

		/// <summary>
		/// Each non-null string is wrapped in a new Java.Lang.String, and a null string stays null.
		/// The wrappers live only for the length of the call.
		/// </summary>
		public static void OverrideBigContentView (global::Android.App.Notification notification, global::Android.Content.Context context, string contentTitle, string contentText, string contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, string subText, bool useChronometer, long when, global::System.Collections.IList actions, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			global::Java.Lang.String native_contentTitle = contentTitle == null ? null : new global::Java.Lang.String (contentTitle);
			global::Java.Lang.String native_contentText = contentText == null ? null : new global::Java.Lang.String (contentText);
			global::Java.Lang.String native_contentInfo = contentInfo == null ? null : new global::Java.Lang.String (contentInfo);
			global::Java.Lang.String native_subText = subText == null ? null : new global::Java.Lang.String (subText);
			// A Java string is an ICharSequence, so this call goes to the character-sequence overload.
			OverrideBigContentView (notification, context, native_contentTitle, native_contentText, native_contentInfo, number, largeIcon, native_subText, useChronometer, when, actions, showCancelButton, cancelButtonIntent);
			// The four wrappers are disposed once the forwarded call returns, which releases the
			// Java strings they hold.
			if (native_contentTitle != null)
				native_contentTitle.Dispose ();
			if (native_contentText != null)
				native_contentText.Dispose ();
			if (native_contentInfo != null)
				native_contentInfo.Dispose ();
			if (native_subText != null)
				native_subText.Dispose ();
		}

		/// <summary>
		/// This is the same string wrapping as for the big view. actions and actionsToShowInCompact
		/// pass through unchanged, so element changes the Java side copies back still land in the
		/// caller's own array.
		/// </summary>
		public static void OverrideContentView (global::Android.Support.V4.App.INotificationBuilderWithBuilderAccessor builder, global::Android.Content.Context context, string contentTitle, string contentText, string contentInfo, int number, global::Android.Graphics.Bitmap largeIcon, string subText, bool useChronometer, long when, global::System.Collections.IList actions, int[] actionsToShowInCompact, bool showCancelButton, global::Android.App.PendingIntent cancelButtonIntent)
		{
			global::Java.Lang.String native_contentTitle = contentTitle == null ? null : new global::Java.Lang.String (contentTitle);
			global::Java.Lang.String native_contentText = contentText == null ? null : new global::Java.Lang.String (contentText);
			global::Java.Lang.String native_contentInfo = contentInfo == null ? null : new global::Java.Lang.String (contentInfo);
			global::Java.Lang.String native_subText = subText == null ? null : new global::Java.Lang.String (subText);
			// For example, Program passes "Mail" and "2 new messages" with null info and subText.
			// This makes exactly two Java strings, and only those two are disposed.
			OverrideContentView (builder, context, native_contentTitle, native_contentText, native_contentInfo, number, largeIcon, native_subText, useChronometer, when, actions, actionsToShowInCompact, showCancelButton, cancelButtonIntent);
			if (native_contentTitle != null)
				native_contentTitle.Dispose ();
			if (native_contentText != null)
				native_contentText.Dispose ();
			if (native_contentInfo != null)
				native_contentInfo.Dispose ();
			if (native_subText != null)
				native_subText.Dispose ();
		}

	}

}
