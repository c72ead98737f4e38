/*
 * Disposes the designer components when disposing, forces a full garbage collection and finalizer
 * wait, then calls the base Form disposal.
 */
using System;

namespace Multivox_Programmer
{
    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                 components.Dispose();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            base.Dispose(disposing);
        }
    }
}
