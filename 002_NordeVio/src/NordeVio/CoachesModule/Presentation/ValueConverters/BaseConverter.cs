using System;
using System.Windows.Markup;

namespace NordeVio.CoachesModule.Presentation.ValueConverters
{
    /// <summary>
    /// Абстрактный класс конвертора.
    /// </summary>
    public abstract class BaseConverter : MarkupExtension
    {
        /// <summary>
        /// Предоставяет значение объекта для выполнения данного расширения разметки. Данная реализация просто предоставляет ссылку на
        /// объект и игнорирует IServiceProvider, то есть, данное расширение Markup может быть использовано inline в XAML, таким образом
        /// вы можете использовать атрибут ссылочного ресурса к объекту конвертера. Данный метод в наследниках можно перекрыть и
        /// поставлять объект любого типа, который требуется.
        /// </summary>
        /// <param name="serviceProvider">IServiceProvider, который может предоставить компонент для данного расширения разметки.</param>
        /// <returns>Возвращает  ссылку на объект.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
