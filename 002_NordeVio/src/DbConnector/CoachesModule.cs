using System;
using System.Windows.Controls;
using System.Windows;
using System.ServiceModel;
using System.Windows.Markup;
using System.Windows.Threading;
using System.CodeDom.Compiler;


namespace DbConnector
{
	public delegate void ValueChanged();
}
namespace CheckIn.Operator.Shared.Interfaces
{
	/// <summary>
	/// Represents a view model that can request that it be closed.
	/// </summary>
	public interface IRequestCloseViewModel
	{
		/// <summary>
		/// Происходит, когда требуется закрыть ViewModel.
		/// </summary>
		event EventHandler RequestClose;
	}
}
namespace NordeVio.CoachesModule.Presentation.ViewModels.Enums
{
	/// <summary>
	/// перечисление, отражающее текущий статус статьи заметки
	/// </summary>
	internal enum ArticleState
	{
		/// <summary>
		/// Нет ни одной активной статьи
		/// </summary>
		None,
		/// <summary>
		/// Режим просмотра
		/// </summary>
		View,
		/// <summary>
		/// Режим редактирования
		/// </summary>
		Edit,
		Add
	}
	//
	// перечисление, отражающее текущий статус видео
	// 
	public enum VideoState
	{
		/// <summary>
		/// Режим просмотра
		/// </summary>
		View = 1,
		/// <summary>
		/// Режим добавления
		/// </summary>
		Add,
		/// <summary>
		/// Режим редактирования
		/// </summary>
		Edit
	}
}
