// SCAFFOLD
using System;

namespace Velnotro.Design.Manager
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            throw new NotImplementedException();
        }
    }
}
