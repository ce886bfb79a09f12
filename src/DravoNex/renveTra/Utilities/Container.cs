/*
 * Provides a process-wide dependency resolver. Container holds one static IContainer, which the
 * first read of Default creates lazily as a personal-edition UnityContainer, and ReLoad swaps it
 * when the edition changes. The UnityContainer subclass wraps a Unity container configured from
 * the "unity" section of AppEnterprise.config or AppPersonal.config in the application base
 * directory, and forwards both Resolve overloads to it. Callers that kept a reference from an
 * earlier Default read keep the old container after ReLoad.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Configuration;
using DravoNex.renveTra.Utilities.Ioc;

namespace DravoNex.renveTra.Utilities
{
	/// <summary>
	/// 容器
	/// </summary>
	public abstract class Container : IContainer
	{
		/// <summary>
		/// 是否为企业版
		/// </summary>
		static bool IsEnterprise = false;

		/// <summary>
		/// Shared instance behind Default. It stays null until the first Default read or a ReLoad
		/// that changes the edition.
		/// </summary>
		static IContainer @default;
		/// <summary>
		/// 默认的容器
		/// </summary>
		public static IContainer Default
		{
			get
			{
				if (@default == null)
				{
					@default = new UnityContainer(false);
				}
				return @default;
			}
		}
		/// <summary>
		/// 重新加载容器(企业版/个人版对应不同的配置)
		/// </summary>
		/// <param name="isEnterprise"></param>
		public static void ReLoad(bool isEnterprise)
		{
			
			// Returning early keeps the current registrations and any objects it has already
			// built. Because IsEnterprise starts false, a ReLoad(false) before anything else does
			// nothing, and Default then builds the personal container.
			if (IsEnterprise == isEnterprise)
			{ //若为同一种方式生成的容器则不重新加载
				return;
			}
			@default = new UnityContainer(isEnterprise);
			IsEnterprise = isEnterprise;
		}

		/// <summary>
		/// 解析接口的实例
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		public abstract T Resolve<T>();

		/// <summary>
		/// 解析接口的实例
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="name"></param>
		/// <returns></returns>
		public abstract T Resolve<T>(string name);
	}

	public class UnityContainer : Container
	{
		private IUnityContainer  container;
		public UnityContainer(bool isEnterprise)
		{
			container = new Microsoft.Practices.Unity.UnityContainer();
			if (isEnterprise)
			{ //企业版
				// The file name is appended without a separator, so the path relies on
				// BaseDirectory already ending in one.
				string configFile = AppDomain.CurrentDomain.BaseDirectory + "AppEnterprise.config";
				ContainerConfigurationFromFile(container, configFile);
			}
			else
			{ //个人版
				string configFile = AppDomain.CurrentDomain.BaseDirectory + "AppPersonal.config";
				ContainerConfigurationFromFile(container, configFile);
			}
		}

		private void ContainerConfigurationFromFile(IUnityContainer current, string configFile)
		{
			ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
			fileMap.ExeConfigFilename = configFile;
			System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

			// The cast expects the "unity" section to be a UnityConfigurationSection; a section of
			// any other type throws InvalidCastException here.
			var section = (UnityConfigurationSection)config.GetSection("unity");
			current.LoadConfiguration(section);
		}

		public override T Resolve<T>()
		{
			return container.Resolve<T>();
		}

		public override T Resolve<T>(string name)
		{
			return container.Resolve<T>(name);
		}
	}
}
