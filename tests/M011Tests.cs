/*
 * Runs every shared matrix driver test against module 011.
 */
namespace Tests
{
    public class M011Tests : MatrixDriverTests
    {
        protected override string Module => "011";
    }
}
