namespace Common.View
{
   using System;
   using System.Windows;
   using System.Windows.Controls;
   using System.Threading.Tasks;
   using GalaSoft.MvvmLight.Ioc;

   /// <summary>
   /// A considerably simpler foundation for pages, handles navigation and nothing else. Does not
   /// automatically set up a view model. Thus the reason for a separate base class.
   /// </summary>
   public abstract class PageBase_t : UserControlBase_t
   {
      public static readonly DependencyProperty TitleProperty =
      DependencyProperty.Register(
         "Title",
         typeof(string),
         typeof(PageBase_t),
         new PropertyMetadata(string.Empty, OnTitleChanged));

      public static readonly DependencyProperty CanGoBackProperty =
      DependencyProperty.Register(
         "CanGoBack",
         typeof(bool),
         typeof(PageBase_t),
         new PropertyMetadata(false));

      /// <summary>
      /// Keeps track of our current navigation action so we can pass it to our view model once it is ready.
      /// </summary>
      private NavigationAction_t mAction;

      public PageBase_t()
      {
         this.ResizeMode = ResizeMode.CanResizeWithGrip;

         // This replaces the empty-string default from the metadata, so an untitled page shows
         // this text.
         this.Title = "Some Page - Better give it a title";

         this.ShowTitleBar = true;
         this.CanGoBack = false;
         this.KeepInNavigationHistory = false;
         this.IsNavigationRoot = false;
      }

      public void OnNavigatedToBase(PageEventArgs_t aArgs)
      {
         // Record the action before calling the override. Derived pages cannot skip this step, and
         // OnTransitionedTo later hands this value to the view model.
         mAction = aArgs.Action;

         // invoke the virtual method
         this.OnNavigatedTo(aArgs);
      }

      public virtual void OnNavigatedTo(PageEventArgs_t aArgs)
      {
      }

      public virtual void OnNavigatedFrom(PageEventArgs_t aArgs)
      {
      }

      /// <summary>
      /// Called by the navigation service once we fade out
      /// </summary>
      public virtual void OnTransitionedFrom()
      {
         // A page with no view model has nothing to clean up.
         if (this.ViewModel != null)
         {
            this.ViewModel.Cleanup();
         }
      }

      /// <summary>
      /// Called by the navigation service once we have fully transitioned to this page
      /// </summary>
      public virtual Task OnTransitionedTo()
      {
         // A page without a view model returns an already completed task, so the navigation
         // service can always await the result.
         return this.ViewModel != null ?
            this.ViewModel.Initialize(mAction)
            : Task.FromResult(0);
      }

      /// <summary>
      /// The base handlers are not called, so this page does no work on Loaded or Unloaded. View
      /// model setup is left to OnTransitionedTo.
      /// </summary>
      protected override void HandleLoaded(object aSender, RoutedEventArgs aArgs)
      {
      }

      protected override void HandleUnloaded(object aSender, RoutedEventArgs aArgs)
      {
      }

      /// <summary>
      /// This is a plain property, not a dependency property, so it raises no change notification
      /// and cannot be a binding target.
      /// </summary>
      public ResizeMode ResizeMode { get; set; }

      public virtual string Title
      {
         get { return (string)this.GetValue(TitleProperty); }
         set { this.SetValue(TitleProperty, value); }
      }

      public bool ShowTitleBar { get; set; }

      public bool CanGoBack
      {
         get { return (bool)this.GetValue(CanGoBackProperty); }
         set { this.SetValue(CanGoBackProperty, value); }
      }

      /// <summary>
      /// Controls where this page should appear in the navigation journal
      /// </summary>
      public bool KeepInNavigationHistory { get; set; }

      /// <summary>
      /// True if this page is a root page of the navigation tree. Used to determine if a back button should appear.
      /// </summary>
      public bool IsNavigationRoot { get; set; }

      /// <summary>
      /// Called when the title has changed value and updates the property.
      /// </summary>
      private static void OnTitleChanged(DependencyObject aObject, DependencyPropertyChangedEventArgs aArgs)
      {
         PageBase_t instance = aObject as PageBase_t;
         if (instance != null)
         {
            instance.OnTitleChanged(aArgs);
         }
      }

      /// <summary>
      /// Actually update the title property
      /// </summary>
      private void OnTitleChanged(DependencyPropertyChangedEventArgs aArgs)
      {
         this.Title = (string)aArgs.NewValue;
      }
   }
}
