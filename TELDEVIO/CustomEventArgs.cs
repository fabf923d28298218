using System;

namespace TELDEVIO
{
    /// <summary>
    /// Arguments of the frame's notifications (culture, user level and connect state changed).
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
    }
}
