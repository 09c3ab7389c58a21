using System;
using System.Collections;
using System.IO;

/// <summary>
/// Text formatindaki txt dosyalarını Arraylist haline ya da Arraylist dosyaları Text formatına dönüştüren sınıf.
/// </summary>
namespace Fuzzy {
    static class TextArrayDonusturucu {

        /// <summary>
        /// Arraylist formatındaki dosyanın Text formatına dönüstürülmesi.
        /// </summary>
        /// <param name="arrayList">Arraylist formatındaki dosyayı kaydetmek için gerekli değişkenin atandığı alan </param>
        /// <param name="writer">Text formatındaki dosyayı kaydetmek için gerekli değişkenin atandığı alan</param>
        public static void Text_ArrayList_Donusturme(ArrayList arrayList, StreamWriter writer) {
            // Writes one value per line, the layout the reader below expects.
            foreach (var i in arrayList) {
                writer.WriteLine(i);
            }
        }

        /// <summary>
        /// Text formatındaki dosyanın Arraylistliste dönüstürülmesi.
        /// </summary>
        /// <param name="arrayList">Okunan degerlerin eklendigi Arraylist</param>
        /// <param name="reader">Text formatındaki dosyayı okumak için gerekli değişkenin atandığı alan</param>
        public static void ArrayList_Text_Donusturme(ArrayList arrayList, StreamReader reader) {
            string str = "";
            // Reads until end of stream; every line must parse as a whole number or
            // Convert.ToInt64 throws, including blank lines.
            while (str != null) {
                str = reader.ReadLine();
                if (str != null) {
                    // Stored as long, so the lists hold boxed Int64 values.
                    arrayList.Add(Convert.ToInt64(str));
                }
            }
            str = "";
        }
    }
}
