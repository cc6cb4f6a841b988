/*
 * Holds one duplicate file found by a search. Name, Path, Directory, Size, Modified and md5 are
 * plain stored values that this class never checks against each other. Files sharing a GroupID
 * form one group. GroupColor is derived from GroupID on every read rather than stored. IsSelected
 * marks the file for deletion.
 */
using System;
using System.IO;
using System.Drawing;

namespace DalraTia.Finding
{
    /// <summary>
    /// Хранит информацию о найденном дублированном файле
    /// </summary>
    public class DuplicateFile
    {
        /// <summary>
        /// Имя файла
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Полное имя файла
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Цвет группы, к которой относится данный файл
        /// </summary>
        public Color GroupColor
        {
            // Groups alternate between two colours by parity, so consecutively numbered groups
            // differ. For example, GroupID 4 gives 4 % 2 == 0 and returns Yellow, and GroupID 7
            // gives SpringGreen. A negative odd ID such as -3 gives -1 in C#, not 0, so it also
            // returns SpringGreen.
            get
            {
                if (GroupID % 2 == 0)
                {
                    return Color.Yellow;
                }

                return Color.SpringGreen;
            }
        }

        /// <summary>
        /// Номер группы, к которой относится данный файл
        /// </summary>
        public int GroupID { get; set; }

        /// <summary>
        /// Директория, в которой расположен файл
        /// </summary>
        public string Directory { get; set; }

        /// <summary>
        /// Размер файла
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Дата последнего изменения файла
        /// </summary>
        public DateTime Modified { get; set; }

        /// <summary>
        /// Состояние отметки файла. Если состояние отметки - Истина, - файл отмечен для удаления
        /// </summary>
        public bool IsSelected { get; set; }


        /// <summary>
        /// md5
        /// </summary>
        public string md5 { get; set; }
    }
}
