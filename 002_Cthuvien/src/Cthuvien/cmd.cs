using System;

namespace Cthuvien
{
    public static class cmd
    {
    }
}
