/*
 * Exposes the clip transitions as an observable list plus a transitions duration.
 */
using System;
using Common.Collections;

namespace Velmevex.Model
{
    public interface TransitionsDataIntf_t
    {
        ObservableCollectionExt_t<ClipTransition_t> ClipTransitions { get; }
        TimeSpan TransitionsDuration { get; }
    }
}
