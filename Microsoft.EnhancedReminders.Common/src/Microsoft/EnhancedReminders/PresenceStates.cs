using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The presence states a user can be in; a status condition holds a set of them.
    /// </summary>
    [Flags]
    [Serializable]
    public enum PresenceStates
    {
        Available = 0x1,
        Busy = 0x2,
        InAMeeting = 0x4,
        InACall = 0x8,
        InAConference = 0x10,
        DoNotDisturb = 0x20,
        BeRightBack = 0x40,
        Away = 0x80,
        Inactive = 0x100,
        IdleBusy = 0x200,
        Offline = 0x400,
        Unknown = 0x800,
        AwayIdle = 0x1000,
        OutOfOffice = 0x2000,
        OutOfOfficeIdle = 0x4000
    }
}
