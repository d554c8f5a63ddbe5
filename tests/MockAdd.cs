/*
 * Test double for IOperation that replays primed calls in order, asserting each call's arguments
 * and returning the primed result.
 */
using System.Collections.Generic;
using NUnit.Framework;

namespace RalbeTra {
    public class MockAdd : IOperation {
        private Queue<int[]> calls = new Queue<int[]>();

        public void AddArgsAndReturn (int a, int b, int sum) {
            this.calls.Enqueue (new int[] { a, b, sum });
        }

        public int eval (int a, int b) {
            Assert.IsNotEmpty (this.calls, "unprimed call " + a + "+" + b);
            int[] call = this.calls.Dequeue();
            // Comparing the joined "a+b" strings shows both expected and actual arguments in one
            // failure message.
            Assert.AreEqual (call[0] + "+" + call[1], a + "+" + b);
            return call[2];
        }

        /// <summary>
        /// Fails when any primed call was never consumed.
        /// </summary>
        public void Verify (string label) {
            Assert.IsEmpty (this.calls, label + ": primed calls not made");
        }

        public void Clear() {
            this.calls.Clear();
        }
    }
}
