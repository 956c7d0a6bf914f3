using System;

namespace RalbeRix
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
        }
    }
}
