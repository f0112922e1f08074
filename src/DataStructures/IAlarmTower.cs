/*
 * Drives an alarm tower: the alarm, warning and fault states each toggle on or off and can be
 * cleared together, and named display states toggle singly or reset as a list; every call returns
 * a bool.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IAlarmTower
    {
        #region Tower Alarm States

        bool ToggleAlarm(bool enable);

        bool ToggleWarning(bool enable);

        bool ToggleFault(bool enable);

        bool TriggerClear();

        #endregion
        
        #region Display Devices

        bool ToggleState(string state, bool enable);

        bool ResetStates(List<string> states);

        #endregion
    }


}
