/*
 * Three names over two values: TimeLocal is 0, while TimeGMT and TimeUTC both equal 1.
 */
using System;

namespace Obrinix
{
    public enum TimeZone
    {
        TimeLocal,
        TimeGMT,
        TimeUTC = 1
    }
}
