namespace RalbeTra {
    public class Multi {
        private IOperation op;

        public void SetOperation (IOperation op) {
            this.op = op;
        }

        // Adds a to a running total b times, from 0; a negative b flips both signs first.
        public int eval (int a, int b) {
            if (b < 0) {
                a = -a;
                b = -b;
            }
            int total = 0;
            for (int i = 0; i < b; i++) {
                total = this.op.eval (total, a);
            }
            return total;
        }
    }
}
