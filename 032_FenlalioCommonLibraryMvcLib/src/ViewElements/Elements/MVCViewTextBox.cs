namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    public class MVCViewTextBox : MVCViewTextBoxAutocomplete<IValueWrapper<string>>
    {
        public MVCViewTextBox(string sentenceCode = null) : base(sentenceCode) { }
    }
    public class MVCViewTextBoxAutocomplete<T> : MVCViewTextBoxBase<T> where T : IValueWrapper
    {
        public MVCViewTextBoxAutocomplete(string sentenceCode = null) : base(sentenceCode) { }
    }
}
