/*
 * Hands out numbers from one named counter row in the SQLite table T_BaseSequence.
 * BoleCodeSequence reads the row under an instance lock, writes it back advanced by the requested
 * count, and returns the starting value, so the caller owns a block of numbers. If the row can't
 * be read and the table is empty, it seeds the row instead. The private helpers run the
 * parameterized select, insert and update statements.
 */
namespace DravoNex.renveTra.AdoDataAccess
{
    using DravoNex.renveTra.DataHelper;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.IDataAccess;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    public class SequenceRepository : ISequenceRepository
    {
        private const string _BoleCode = "BoleCode";
        /// <summary>
        /// Serializes BoleCodeSequence only among callers sharing this instance; separate instances
        /// don't exclude each other.
        /// </summary>
        private readonly object thisLock;

        public SequenceRepository()
        {
            this.thisLock = new object();
        }

        /// <summary>
        /// Index is how many numbers to reserve. With a stored value of 10 and Index 3, the row
        /// becomes 13 and the returned Sequence holds 10, so the caller may use 10, 11 and 12.
        /// </summary>
        public Sequence BoleCodeSequence(int Index = 1)
        {
            lock (this.thisLock)
            {
                try
                {
                    Sequence sequence = this.GetSequenceBasics(_BoleCode);
                    sequence.SequenceValue += Index;
                    this.Edit(sequence);
                    sequence.SequenceValue -= Index;
                    return sequence;
                }
                catch
                {
                    // Reached when the row is missing (GetSequenceBasics returns null, so the +=
                    // above throws) or when a query fails. Only a completely empty table gets
                    // seeded: with Index 3 the row is stored as 4 and 1 is returned, reserving 1
                    // to 3. In every other case the caller gets null.
                    if (this.GetAllSequenceBasics().Count == 0)
                    {
                        Sequence sequence2 = new Sequence {
                            SequenceName = _BoleCode,
                            SequenceValue = Index + 1
                        };
                        this.Add(sequence2);
                        sequence2.SequenceValue = 1;
                        return sequence2;
                    }
                    return null;
                }
            }
        }

        private List<Sequence> GetAllSequenceBasics()
        {
            List<Sequence> list = new List<Sequence>();
            string cmdText = "select " + TalentBasics.SequenceResult + " from T_BaseSequence";
            using (DataTable table = SQLLiteHelper.Query(cmdText).Tables[0])
            {
                list = TalentBasics.ReadSequenceBasicsList(table);
            }
            return list;
        }

        /// <summary>
        /// Returns null when no row has that name; the table is disposed whether or not a row was
        /// found.
        /// </summary>
        private Sequence GetSequenceBasics(string sequenceName)
        {
            string cmdText = "select " + TalentBasics.SequenceResult + " from T_BaseSequence where SequenceName=?";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@SequenceName", DbType.String, 50) };
            param[0].Value = sequenceName;
            DataTable table = SQLLiteHelper.Query(cmdText, param).Tables[0];
            try
            {
                if (table.Rows.Count > 0)
                {
                    return TalentBasics.ReadSequenceBasics(table.Rows[0]);
                }
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
            return null;
        }

        private void Add(Sequence sequence)
        {
            string cmdText = "insert into T_BaseSequence (SequenceName,SequenceValue) values(?,?)";
            SQLiteParameter[] parameterArray1 = new SQLiteParameter[] { new SQLiteParameter("@SequenceName", DbType.String, 50), new SQLiteParameter("@SequenceValue", DbType.Int32) };
            parameterArray1[0].Value = sequence.SequenceName;
            parameterArray1[1].Value = sequence.SequenceValue;
            SQLLiteHelper.ExecuteSql(cmdText, parameterArray1);
        }

        private void Edit(Sequence sequence)
        {
            string cmdText = "update T_BaseSequence set SequenceValue=? where SequenceName=?";
            // The array lists value then name, matching the order of the ? placeholders in the
            // update.
            SQLiteParameter[] parameterArray1 = new SQLiteParameter[] { new SQLiteParameter("@SequenceValue", DbType.Int32), new SQLiteParameter("@SequenceName", DbType.String, 50) };
            parameterArray1[1].Value = sequence.SequenceName;
            parameterArray1[0].Value = sequence.SequenceValue;
            SQLLiteHelper.ExecuteSql(cmdText, parameterArray1);
        }
    }
}
