/*
 * Tests Multi, which is given an addition operation through SetOperation and whose eval results
 * are checked against additions queued on a MockAdd. Each test queues the expected add arguments
 * and result with AddArgsAndReturn, calls eval, then passes a label to Verify.
 */
using NUnit.Framework;
using RalbeTra;

namespace RalbeTra {
    [TestFixture]
    public class MultiTest {
        private Multi m = new Multi();
        private MockAdd a = new MockAdd();

        /// <summary>
        /// The mock is wired into Multi once here, and init clears it before each test so queued
        /// expectations do not carry over.
        /// </summary>
        public MultiTest() {
            this.m.SetOperation (this.a);
        }

        [SetUp]
        public void init() {
            this.a.Clear();
        }

        [Test]
        public void test_00() {
            // No addition is queued for these first two calls, so eval must produce 0 without one.
            Assert.AreEqual (0, this.m.eval (0, 0));
            this.a.Verify ("0x0");
            Assert.AreEqual (0, this.m.eval (1, 0));
            this.a.Verify ("1x0");
            this.a.AddArgsAndReturn(0, 0, 0);
            Assert.AreEqual (0, this.m.eval (0, 1));
            this.a.Verify ("0x1");
        }
        [Test]
        public void test_01() {
            this.a.AddArgsAndReturn(0, -1, -1);
            Assert.AreEqual (-1, this.m.eval (1, -1));
            this.a.Verify ("1x-1");
            this.a.AddArgsAndReturn(0, -1, -1);
            Assert.AreEqual (-1, this.m.eval (-1, 1));
            this.a.Verify ("-1x1");
        }
        [Test]
        public void test_02() {
            // Multiplying 3 by 2 is expected as two additions: 0+3 gives 3, then 3+3 gives 6.
            this.a.AddArgsAndReturn(0, 3, 3);
            this.a.AddArgsAndReturn(3, 3, 6);
            Assert.AreEqual (6, this.m.eval (3, 2));
            this.a.Verify ("3x2");
        }
        [Test]
        public void test_03() {
            Multi multi = new Multi();
            multi.SetOperation (new Add());
            // With the real Add, two negative factors are expected to yield the positive product
            // 12.
            Assert.AreEqual (12, multi.eval (-3, -4));
        }
    }
}
