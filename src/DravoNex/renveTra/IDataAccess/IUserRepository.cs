using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【用户管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    [ServiceContract]
    public interface IUserRepository 
    {
        /// <summary>
        /// 获取用户实体利用用户ID
        /// </summary>
        /// <param name="userId">userId</param>
        /// <returns>User</returns> 
        /// <date>2010-07-7</date>
        [OperationContract]
        User Get(Guid userId);


        /// <summary>
        /// 获取用户实体利用用户名
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns>用户实体</returns>
        /// <date>2010-10-29</date>
        User Get(string userName);

        /// <summary>
        /// 获取用户实体利用邮箱
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <returns>用户实体</returns>
        /// <date>2010-10-29</date>
        User GetByEmail(string email);

        /// <summary>
        /// 获取用户实体利用用户名或邮箱
        /// </summary>
        /// <param name="userOrEmail">用户名或邮箱</param>
        /// <returns>用户实体</returns>
        /// <date>2010-10-29</date>
        User GetUser(string userOrEmail);

        /// <summary>
        /// 获取【用户列表】
        /// </summary>
        /// <returns>User</returns> 
        /// <date>2010-07-7</date>
        [OperationContract]
        IList<User> GetAll();

        /// <summary>
        /// 保存【用户列表】
        /// </summary>
        /// <param name="user">user</param>
        /// <date>2010-07-7</date>
        [OperationContract]
        void Save(User user);

        /// <summary>
        /// 更新【用户列表】
        /// </summary>
        /// <param name="user">user</param>
        /// <date>2010-07-7</date>
        [OperationContract]
        void Update(User user);

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user">user</param>
        /// <date>2010-07-7</date>
        [OperationContract]
        void Delete(User user);
    }
}
