/*
 * Data-access contract for per-user memos: fetch them as a Hashtable, insert one, or delete one by
 * id.
 */
using System;
using System.Collections;

namespace DravoNex.renveTra.IDataAccess
{
    public interface ICommonMemoRepository
    {
        Hashtable GetCommonMemo(Guid userid);
        void InsertSubmit(Guid id, string memoContent,Guid userid);
        void DeleteSubmit(Guid id);
    }
}
