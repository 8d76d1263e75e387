/*
 * Checks that desktop interop classes free the native blocks held in private pointer fields once,
 * whatever order Invoke and Dispose come in. The helpers emit small dynamic methods that write a
 * freshly allocated block into a named field or read the field back. The tests then assert that
 * the field is zero after release and call the release again.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using DesktopInterop;
using Obratia.MDS;
using NativeMethods = Obratia.Dib.NativeMethods;
using Xunit;

namespace Obratia.Tests
{
    public unsafe class DesktopClassTests
    {
        // The native side hands these classes their blocks; nothing managed sets them, so the
        // tests put a block of the released size where the native side would (Mono's reflection
        // does not set pointer fields, so through IL).
        static void Hold(object owner, string field, ulong size)
        {
            Access(owner, field, true)(owner, (IntPtr)NativeMethods.OperatorNew(size));
        }

        static bool Holds(object owner, string field)
        {
            return Access(owner, field, false)(owner, IntPtr.Zero) != IntPtr.Zero;
        }

        static Func<object, IntPtr, IntPtr> Access(object owner, string field, bool set)
        {
            // Looks the field up on the runtime type among non-public instance fields, so it must
            // be declared on that class itself.
            FieldInfo f = owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
            // The final true skips visibility checks so the method can reach private fields of
            // another class. In both modes the method takes the owner and a value and returns an
            // IntPtr.
            var method = new DynamicMethod(field, typeof(IntPtr), new[] { typeof(object), typeof(IntPtr) }, typeof(DesktopClassTests).Module, true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            // Setting stores the second argument in the field and returns that same value. Reading
            // ignores the second argument and returns the field's current value, which Holds
            // compares with zero.
            if (set)
            {
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Stfld, f);
                il.Emit(OpCodes.Ldarg_1);
            }
            else
            {
                il.Emit(OpCodes.Ldfld, f);
            }
            il.Emit(OpCodes.Ret);
            return (Func<object, IntPtr, IntPtr>)method.CreateDelegate(typeof(Func<object, IntPtr, IntPtr>));
        }

        [Fact]
        public void AnInvocationRunsItsActionOnceAndNotAfterDispose()
        {
            var invocation = new MDSWInvocation();
            Hold(invocation, "mAction", 64);
            // Invoke runs the action and then clears mAction, as the Holds check confirms.
            invocation.Invoke();
            Assert.False(Holds(invocation, "mAction"));
            // Run and freed: a second Invoke and the Dispose find nothing to run or free.
            invocation.Invoke();
            invocation.Dispose();

            var disposed = new MDSWInvocation();
            Hold(disposed, "mAction", 64);
            // Dispose without Invoke also clears the field, so the later Invoke and Dispose find
            // it already zero.
            disposed.Dispose();
            Assert.False(Holds(disposed, "mAction"));
            disposed.Invoke();
            disposed.Dispose();
        }

        [Theory]
        [InlineData(typeof(WeakCacheGuard))]
        [InlineData(typeof(WeakNodeGuard))]
        [InlineData(typeof(WeakStreamGuard))]
        [InlineData(typeof(WeakTargetGuard))]
        [InlineData(typeof(WeakViewGuard))]
        [InlineData(typeof(WeakTableGuard))]
        [InlineData(typeof(WeakCursorGuard))]
        [InlineData(typeof(WeakBufferGuard))]
        [InlineData(typeof(WeakRefGuard))]
        [InlineData(typeof(WeakHandleGuard))]
        public void AGuardReleasesItsBlockOnce(Type type)
        {
            // Each listed guard has a public parameterless constructor and a private mWeakPtr
            // field. The second Dispose checks that the block is released only once.
            var guard = (IDisposable)Activator.CreateInstance(type);
            Hold(guard, "mWeakPtr", 16);
            guard.Dispose();
            Assert.False(Holds(guard, "mWeakPtr"));
            guard.Dispose();
        }

        [Fact]
        public void ATableDisposesItsOwnerOnlyWhenDisposed()
        {
            var table = new MyDataTable();
            // The block goes into the owner reached through the table's mOwner field, not into the
            // table.
            Hold(table.mOwner, "mWeakPtr", 16);
            // The finalizer's path leaves the owner to its own finalizer.
            typeof(MyDataTable).GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null)
                .Invoke(table, new object[] { false });
            Assert.True(Holds(table.mOwner, "mWeakPtr"));
            // The public Dispose, unlike Dispose(false), disposes the owner too and so clears its
            // field.
            table.Dispose();
            Assert.False(Holds(table.mOwner, "mWeakPtr"));
        }
    }
}
