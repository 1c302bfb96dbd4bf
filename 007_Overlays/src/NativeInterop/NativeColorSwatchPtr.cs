/*
 * Copies a native colour swatch by struct assignment into memory from AllocateMemory and hands out
 * that copy's address. Dispose frees it with delete and nulls the field, so a second Dispose does
 * nothing.
 */
using System;

namespace NativeInterop
{
    /// <summary>
    /// Owns a native copy of a colour swatch.
    /// </summary>
    internal unsafe class NativeColorSwatchPtr : IDisposable
    {
        private hud.ColorSwatch_t* mPtr;

        public NativeColorSwatchPtr(hud.ColorSwatch_t* aSwatch)
        {
            mPtr = (hud.ColorSwatch_t*)Module1.AllocateMemory((uint)sizeof(hud.ColorSwatch_t));
            *mPtr = *aSwatch;
        }

        public hud.ColorSwatch_t* op_MemberSelection()
        {
            return mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.delete(mPtr);
                mPtr = null;
            }
        }
    }
}
