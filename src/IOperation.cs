/*
 * Two-integer operation contract; Multi calls eval once per unit of b's magnitude.
 */
namespace RalbeTra {
    public interface IOperation {
        int eval (int a, int b);
    }
}
