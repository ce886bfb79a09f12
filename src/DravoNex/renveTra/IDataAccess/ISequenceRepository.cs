using System;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【序列表】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    [ServiceContract]
    public interface ISequenceRepository
    {
        /// <summary>
        /// 取出波乐的NO（自动加1）
        /// </summary>
        /// <date>2010-07-7</date>
        [OperationContract]
        Sequence BoleCodeSequence(int Index = 1);
    }
}
