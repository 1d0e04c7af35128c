/*
 * Flat card-list row with the card's id, number, name and active flag beside a symbol, two names
 * and a nullable point total.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_CardList
    {
        public int CardId { get; set; }
        public string CardNumber { get; set; }
        public string CardName { get; set; }
        public bool CardActive { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public long? Points { get; set; }
    }
}
