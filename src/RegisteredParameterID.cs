/*
 * Serializable enum giving each registered parameter a fixed integer code, zero through four.
 */
using System;

namespace IxreVio
{
    [Serializable()]
    public enum RegisteredParameterID
    {
        StartTime = 0,
        StopTime = 1,
        CurrentLimit = 2,
        MotorFLC = 3,
        RestartDelay = 4,
    }
}
