/*
 * Checks that GCHelper.Collect reclaims an object reachable only through a weak reference.
 */
using System;
using Pub;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class GCHelperTests
    {
        [Fact]
        public void Collect_FreesAnUnreferencedObject()
        {
            WeakReference weak = MakeGarbage();
            GCHelper.Collect();
            Assert.False(weak.IsAlive);
        }

        /// <summary>
        /// Creating the object in its own method leaves no strong reference in the test's frame.
        /// </summary>
        static WeakReference MakeGarbage()
        {
            return new WeakReference(new object());
        }
    }
}
