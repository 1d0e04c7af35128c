/*
 * Base presenter for a checked combo box of T items: it keeps the view it was built for and makes
 * subclasses supply the display property, the value property, the empty-state text and the data
 * loading. Subclasses can get those PropertyInfo values from lambdas through GetProperty.
 */
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Presenter
{
    public abstract class ClP_CheckComboBoxBase<T>
    {
        protected readonly I_CheckComboBoxBase<T> vrcView;

        protected internal abstract PropertyInfo DisplayMember { get; }
        protected internal abstract PropertyInfo ValueMember { get; }
        protected internal abstract string NullText { get; }
        protected internal abstract void LoadDataSource();

        protected virtual bool UseCustomAllSelectedText
        {
            get
            {
                return true;
            }
        }

        public ClP_CheckComboBoxBase(I_CheckComboBoxBase<T> vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Unwraps a lambda such as x =&gt; x.Name to its body and returns the member it reads. Any
        /// body that is not a plain member access, such as x =&gt; x.Id + 1, throws
        /// InvalidOperationException. A field access passes the check, but the cast to PropertyInfo
        /// then throws.
        /// </summary>
        protected PropertyInfo GetProperty<TValue>(Expression<Func<T, TValue>> selector)
        {
            Expression body = selector;
            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }

            if (body.NodeType != ExpressionType.MemberAccess)
            {
                throw new InvalidOperationException();
            }

            return (PropertyInfo)((MemberExpression)body).Member;
        }
    }
}
