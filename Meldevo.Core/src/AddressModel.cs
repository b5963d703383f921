/*
 * Holds the parts of a postal address and turns them into one display line. Each part that is set
 * is printed in a fixed order, from postal index through porch.
 */
using System.Text;

namespace Meldevo.Core
{
    /// <summary>
    /// Адрес
    /// </summary>
    public class AddressModel
    {
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }
        /// <summary>
        /// Станция Метро
        /// </summary>
        public string MetroStation { get; set; }
        /// <summary>
        /// Дом
        /// </summary>
        public int House { get; set; }
        /// <summary>
        /// Дом: буквы или дроби
        /// </summary>
        public string HouseStr { get; set; }
        /// <summary>
        /// Корпус
        /// </summary>
        public string Corpus { get; set; }
        /// <summary>
        /// Квартира
        /// </summary>
        public string Flat { get; set; }
        /// <summary>
        /// Этаж
        /// </summary>
        public int Floor { get; set; }
        /// <summary>
        /// Подьезд
        /// </summary>
        public string Porch { get; set; }
        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Appends each set part followed by a comma and a space, in the order index, city, metro
        /// station, street, house, corpus, flat, floor, porch. An int counts as unset when it is 0,
        /// and a string counts as unset when it is null or empty.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // Index is an int, so a postal code with leading zeros is printed without them.
            if (Index != 0)
            {
                sb.AppendFormat("{0}, ", Index);
            }

            if (!string.IsNullOrEmpty(City))
            {
                sb.AppendFormat("{0}, ", City);
            }

            if (!string.IsNullOrEmpty(MetroStation))
            {
                sb.AppendFormat("{0}, ", MetroStation);
            }

            if (!string.IsNullOrEmpty(Street))
            {
                sb.AppendFormat("{0}, ", Street);
            }

            // HouseStr is printed right after the number with no separator, and only when House is
            // non-zero. For example, House 12 with HouseStr "b" gives "12b, ", and House 0 drops
            // HouseStr as well.
            if (House != 0)
            {
                sb.AppendFormat("{0}{1}, ", House, HouseStr);
            }
            if (!string.IsNullOrEmpty(Corpus))
            {
                sb.AppendFormat("{0}, ", Corpus);
            }

            if (!string.IsNullOrEmpty(Flat))
            {
                sb.AppendFormat("{0}, ", Flat);
            }

            if (Floor != 0)
            {
                sb.AppendFormat("{0}, ", Floor);
            }

            if (!string.IsNullOrEmpty(Porch))
            {
                sb.AppendFormat("{0}, ", Porch);
            }
            
            // The result keeps the trailing ", " after the last part and is empty when no part is
            // set. For example, Index 101000, City "Tver" and Flat "7" give "101000, Tver, 7, ".
            return sb.ToString();
        }
    }
}
