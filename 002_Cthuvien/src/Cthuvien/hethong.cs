using System;

namespace Cthuvien
{
    public static class hethong
    {
    }
}
