/*
 * Nested listener contract reporting a changed setting key and value, or back.
 */
using UnityEngine;


public class ItemSettingWidget : AbstractWidget {
    public interface SettingChangedListener {
        void OnSettingChanged(string key, int val);
        void OnSettingBack();
    }
}
