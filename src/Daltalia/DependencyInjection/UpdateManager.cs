/*
 * Declares per-update callback registration with matching add and remove calls, plus starting a
 * routine from an IEnumerator.
 */
using System;
using System.Collections;

namespace Daltalia.DependencyInjection {
    public interface UpdateManager {
        void UpdateAdd(Action action);
        void UpdateRemove(Action action);
        void CoroutineStart(IEnumerator routine);
    }
}
