/*
 * Supplies integer addition as an IOperation, the one the example hands to Multi.
 */
namespace RalbeTra {
    public class Add : IOperation {
        public int eval (int a, int b) {
            return a + b;
        }
    }
}
