// SCAFFOLD
using System;

namespace Velnotro.Design.Builder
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
