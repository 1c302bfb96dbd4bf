using System.Collections.Generic;
using System.Collections.ObjectModel;
using Overlays;

internal partial class Module1
{
  /// <summary>
  /// Creates the component<->zorder map.
  /// </summary>
  /// <param name="aComponents"></param>
  /// <returns>for every index of the array, the summed size of the components that follow it</returns>
  /// <remarks>
  /// The top-most components are at the end of the structure, so they get the lowest offsets.
  /// </remarks>
  internal static int[] ComputeComponentOffsets(ObservableCollection<IComponent> aComponents)
  {
    // Each slot holds the summed ComponentSize of all items after it, so the last item gets 0.
    // Example: sizes {2, 3, 1} give {4, 1, 0}.
    int lLength = aComponents.Count;
    int[] lResult = new int[lLength];
    int lRunningZOrder = 0;

    // Walking backwards lets one running total serve every index; the slot is written before its
    // own size is added, so an item's offset never includes itself.
    for (int lZOrder = lLength - 1; lZOrder >= 0; --lZOrder)
    {
      lResult[lZOrder] = lRunningZOrder;
      lRunningZOrder += aComponents[lZOrder].ComponentSize;
    }
    return lResult;
  }

  /// <summary>
  /// If the intervals do not exist, creates and inserts them.
  /// </summary>
  /// <returns>the existing or newly inserted interval markings.</returns>
  internal static IntervalMarkingsTag_t GetOrCreateIntervalMarkings(ObservableCollection<IComponent> aComponents)
  {
    foreach (IComponent lComponent in aComponents)
    {
      IntervalMarkingsTag_t lIntervalMarkings = lComponent as IntervalMarkingsTag_t;
      if (null != lIntervalMarkings)
      {
        return lIntervalMarkings; // EXIT POINT - intervals found
      }
    }

    IntervalMarkingsTag_t lNewMarkings = new IntervalMarkingsTag_t();
    // Both overloads insert at index 0, so every index in the list shifts by one.
    aComponents.Insert(0, lNewMarkings); // markings go on first position
    return lNewMarkings;
  }

  internal static IntervalMarkingsTag_t GetOrCreateIntervalMarkingsList(List<IComponent> aComponents)
  {
    foreach (IComponent lComponent in aComponents)
    {
      IntervalMarkingsTag_t lIntervalMarkings = lComponent as IntervalMarkingsTag_t;
      if (null != lIntervalMarkings)
      {
        return lIntervalMarkings; // EXIT POINT - intervals found
      }
    }

    IntervalMarkingsTag_t lNewMarkings = new IntervalMarkingsTag_t();
    aComponents.Insert(0, lNewMarkings); // markings go on first position
    return lNewMarkings;
  }

  /// <summary>
  /// Returns the index of the first interval markings, or Count when there are none, so the result
  /// alone cannot tell the two cases apart.
  /// </summary>
  internal static int CountComponentsBeforeIntervals(ObservableCollection<IComponent> aComponents)
  {
    var lZOrderIndex = 0;
    foreach (IComponent lComponent in aComponents)
    {
      if (lComponent is IntervalMarkingsTag_t)
      {
        break; // EXIT POINT - intervals found, ZOrder index kept
      }
      ++lZOrderIndex; // otherwise the index keeps the next position.
    }
    return lZOrderIndex;
  }

  internal static bool HasIntervalMarkings(ObservableCollection<IComponent> aComponents)
  {
    foreach (IComponent lComponent in aComponents)
    {
      if (lComponent is IntervalMarkingsTag_t)
      {
        return true; // EXIT POINT - intervals found.
      }
    }
    return false;
  }

  /// <summary>
  /// Loads the fonts of the text components and of the interval markings.
  /// </summary>
  /// <param name="aComponents"></param>
  internal static void LoadTextComponentFonts(ObservableCollection<IComponent> aComponents)
  {
    foreach (IComponent lComponent in aComponents)
    {

      // The cast is to the concrete TextComponentTag_t, so other ITextComponent implementations at
      // the top level are not loaded.
      ITextComponent lTextComponentTag = lComponent as TextComponentTag_t;
      if (null != lTextComponentTag)
      {
        TextComponentTag_t.LoadWidgetFont(lTextComponentTag.FontFamily);
        // Skips the markings test once a text item's font is loaded.
        continue;
      }

      IntervalMarkingsTag_t lIntervalMarkings = lComponent as IntervalMarkingsTag_t;
      if (null != lIntervalMarkings)
      {
        // The markings' own text intervals need their fonts loaded as well.
        foreach (ITextComponent lTClosingTag in lIntervalMarkings.Intervals)
        {
          TextComponentTag_t.LoadWidgetFont(lTClosingTag.FontFamily);
        }
      }
    }
  }
}
