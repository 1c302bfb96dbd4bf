/*
 * Fades an element's opacity when its Visibility changes, by routing the Visibility of framework
 * elements through a coercion callback registered in the static constructor. Setting the
 * AnimationType attached property to anything but None stores a per-element AnimationState holding
 * the opacity to return to and a started flag. Setting it back to None removes that state, and
 * without a state the coercion lets values through unchanged. A hide request is coerced to Visible
 * while opacity runs down to 0; when the animation completes the hide is applied again and passes
 * through because the started flag is then set. A show request becomes Visible at once while
 * opacity runs up from 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace Common.AttachedProperties
{
   public class VisibilityAnimation
   {
      /// <summary>
      /// Each fade lasts 300 ms and asks for 90 frames per second through
      /// Timeline.DesiredFrameRate.
      /// </summary>
      private const int cAnimationDurationMilliseconds = 300;
      private const int cAnimationFrameRate = 90;

      /// <summary>
      /// FadeIn animates only shows, FadeOut only hides, and FadeInOut both. None unhooks the
      /// element.
      /// </summary>
      public enum AnimationType
      {
         None,
         FadeIn,
         FadeOut,
         FadeInOut,
      }

      /// <summary>
      /// AnimationStarted is true from the start of a fade until it completes or is cancelled.
      /// VisibleOpacity is the opacity a fade starts from or ends at, and the one restored
      /// afterwards.
      /// </summary>
      public class AnimationState
      {
         public bool AnimationStarted;
         public double VisibleOpacity = 1.0;
      }

      #region AnimationType DependencyProperty

      //==============================================================
      public static AnimationType GetAnimationType(DependencyObject obj)
      {
         return (AnimationType)obj.GetValue(AnimationTypeProperty);
      }

      //==============================================================
      public static void SetAnimationType(DependencyObject obj, AnimationType value)
      {
         obj.SetValue(AnimationTypeProperty, value);
      }

      // Using a DependencyProperty as the backing store for AnimationType.  This enables animation, styling, binding, etc...
      public static readonly DependencyProperty AnimationTypeProperty =
          DependencyProperty.RegisterAttached("AnimationType", typeof(AnimationType), typeof(VisibilityAnimation), new FrameworkPropertyMetadata(AnimationType.None, OnAnimationTypePropertyChanged));

      //==============================================================
      private static void OnAnimationTypePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
      {
         FrameworkElement frameworkElement = dependencyObject as FrameworkElement;
         if (frameworkElement == null)
         {
            return;
         }

         // Switching from one non-None type to another also hooks again, which replaces the state
         // and captures the element's current Opacity once more.
         if (GetAnimationType(frameworkElement) != AnimationType.None)
         {
            HookVisibilityChanges(frameworkElement);
         }
         else
         {
            UnHookVisibilityChanges(frameworkElement);
         }
      }

      #endregion

      #region AnimationState DependencyProperty

      //==============================================================
      public static AnimationState GetAnimationState(DependencyObject obj)
      {
         return (AnimationState)obj.GetValue(AnimationStateProperty);
      }

      //==============================================================
      public static void SetAnimationState(DependencyObject obj, AnimationState value)
      {
         obj.SetValue(AnimationStateProperty, value);
      }

      // Using a DependencyProperty as the backing store for AnimationState.  This enables animation, styling, binding, etc...
      public static readonly DependencyProperty AnimationStateProperty =
          DependencyProperty.RegisterAttached("AnimationState", typeof(AnimationState), typeof(VisibilityAnimation), new FrameworkPropertyMetadata(null, OnAnimationStatePropertyChanged));

      //==============================================================
      private static void OnAnimationStatePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
      {
         // we don't need to do anything here.
      }

      #endregion

      //==============================================================
      private static void HookVisibilityChanges(FrameworkElement frameworkElement)
      {
         // VisibleOpacity is captured only here, so fades keep using and restoring this value even
         // if Opacity is changed later.
         AnimationState aAnimationState = new AnimationState
         {
            AnimationStarted = false,
            VisibleOpacity = frameworkElement.Opacity,
         };
         SetAnimationState(frameworkElement, aAnimationState);
      }

      //==============================================================
      private static void UnHookVisibilityChanges(FrameworkElement frameworkElement)
      {
         SetAnimationState(frameworkElement, null);
      }

      static VisibilityAnimation()
      {
         // Registering metadata for FrameworkElement puts CoerceVisibility on the Visibility of
         // framework elements in general, not only those with an AnimationType. The null-state
         // check in the coercion lets all other elements pass through. This runs the first time
         // the class is used.
         UIElement.VisibilityProperty.AddOwner(typeof(FrameworkElement), new FrameworkPropertyMetadata(Visibility.Visible, VisibilityChanged, CoerceVisibility));        
      }

      private static void VisibilityChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
      {
      }

      //==============================================================
      private static object CoerceVisibility(DependencyObject aDependencyObject, object aProposedValue)
      {
         FrameworkElement theFrameworkElement = aDependencyObject as FrameworkElement;
         if (theFrameworkElement == null)
         {
            return aProposedValue;
         }
         Visibility theProposedVisibility = (Visibility)aProposedValue;
         Visibility theCurrentVisibility = theFrameworkElement.Visibility;
         // Equal values show up mainly while a hide is fading: the element is held at Visible, so
         // a new show request arrives equal to the current value.
         if (theProposedVisibility == theCurrentVisibility)
         {
            // A show that arrives while a fade runs stops that fade and keeps the element shown.
            AnimationState theRunningState = GetAnimationState(theFrameworkElement);
            if (theRunningState != null && theRunningState.AnimationStarted && theProposedVisibility == Visibility.Visible)
            {
               theRunningState.AnimationStarted = false;
               theFrameworkElement.BeginAnimation(FrameworkElement.OpacityProperty, null);
               theFrameworkElement.Opacity = theRunningState.VisibleOpacity;
            }
            return aProposedValue;
         }
         AnimationState theAnimationState = GetAnimationState(theFrameworkElement);
         if (theAnimationState == null)
         {
            return aProposedValue;
         }
         AnimationType theAnimationType = GetAnimationType(theFrameworkElement);
         double theVisibleOpacity = theAnimationState.VisibleOpacity;
         // FadeIn lets a hide through at once, and FadeOut lets a show through at once, with no
         // animation.
         if (theAnimationType == AnimationType.FadeIn && theProposedVisibility != Visibility.Visible)
         {
            return aProposedValue;
         }
         if (theAnimationType == AnimationType.FadeOut && theProposedVisibility == Visibility.Visible)
         {
            return aProposedValue;
         }
         // ToggleAnimationStartedFlag returns the previous flag and inverts it. If a fade was
         // already marked started, this call is either the Completed handler applying a hide again
         // or a new change arriving mid-fade: the flag drops to false and the proposed value is
         // applied as it is. Otherwise the flag becomes true and a new fade starts below.
         if (ToggleAnimationStartedFlag(theFrameworkElement))
         {
            return aProposedValue;
         }
         DoubleAnimation theDoubleAnimation = new DoubleAnimation
         {
            Duration = new Duration(TimeSpan.FromMilliseconds(cAnimationDurationMilliseconds)),
         };
         theDoubleAnimation.SetValue(Timeline.DesiredFrameRateProperty, cAnimationFrameRate);
         // The handler captures theProposedVisibility and theVisibleOpacity from this call.
         theDoubleAnimation.Completed += delegate(object sender, EventArgs eventArgs)
         {
            // A fade that was stopped by a later show request applies nothing.
            AnimationState theCompletedState = GetAnimationState(theFrameworkElement);
            if (theCompletedState != null && !theCompletedState.AnimationStarted)
            {
               return;
            }
            if (theProposedVisibility == Visibility.Visible)
            {
               // For a show, this clears the started flag that was set when the fade began.
               ToggleAnimationStartedFlag(theFrameworkElement);
            }
            else
            {
               // Setting the same binding again makes it push its source value once more. That
               // call re-enters CoerceVisibility with the flag still true, so the hide now passes
               // through and the flag is cleared. A direct assignment does the same for an unbound
               // element, but it would replace a binding, hence the two branches.
               if (BindingOperations.IsDataBound(theFrameworkElement, UIElement.VisibilityProperty))
               {
                  Binding theBinding = BindingOperations.GetBinding(theFrameworkElement, UIElement.VisibilityProperty);
                  BindingOperations.SetBinding(theFrameworkElement, UIElement.VisibilityProperty, theBinding);
               }
               else
               {
                  theFrameworkElement.Visibility = theProposedVisibility;
               }
            }
            // Removing the animation and setting Opacity back keeps a faded-out element from
            // staying at 0 or at the animation's held end value.
            theFrameworkElement.BeginAnimation(FrameworkElement.OpacityProperty, null);
            theFrameworkElement.Opacity = theVisibleOpacity;
         };

         // Example with VisibleOpacity 0.8: a hide animates from 0.8 to 0.0, and a show from 0.0
         // to 0.8.
         if (theProposedVisibility == Visibility.Collapsed || theProposedVisibility == Visibility.Hidden)
         {
            theDoubleAnimation.From = theVisibleOpacity;
            theDoubleAnimation.To = 0.0;
         }
         else
         {
            theDoubleAnimation.From = 0.0;
            theDoubleAnimation.To = theVisibleOpacity;
         }
         theFrameworkElement.BeginAnimation(FrameworkElement.OpacityProperty, theDoubleAnimation);
         // Visible is returned in both directions. For a hide it keeps the element shown during
         // the fade; for a show it is the requested value.
         return Visibility.Visible;
      }

      //==============================================================
      private static bool ToggleAnimationStartedFlag(FrameworkElement frameworkElement)
      {
         // Returns the flag's value from before it is inverted, or false when no state is
         // attached.
         AnimationState theAnimationState = GetAnimationState(frameworkElement);
         if (theAnimationState == null)
         {
            return false;
         }

         bool theCurrentAnimationStarted = theAnimationState.AnimationStarted;
         theAnimationState.AnimationStarted = !theAnimationState.AnimationStarted;

         return theCurrentAnimationStarted;
      }
   }
}
