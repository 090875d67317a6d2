// Stand-in for MvvmLight (GalaSoft.MvvmLight), which is not served here: only what ZSMOPL-GK calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight.Messaging;

namespace GalaSoft.MvvmLight
{
    /// <summary>
    /// Base class for view models: property change notification and access to a messenger.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private static bool? isInDesignMode;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True when the code runs inside a visual designer (Visual Studio, Blend).
        /// WPF is only touched the first time this is read.
        /// </summary>
        public static bool IsInDesignModeStatic
        {
            get
            {
                if (!isInDesignMode.HasValue)
                {
                    isInDesignMode = ReadDesignModeSafely();
                }

                return isInDesignMode.Value;
            }
        }

        /// <summary>
        /// The messenger this view model sends through.
        /// </summary>
        protected Messenger MessengerInstance => Messenger.Default;

        public virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stores newValue in field and raises PropertyChanged for the property named by
        /// propertyExpression, when the value differs. Returns whether it changed.
        /// </summary>
        protected bool Set<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue))
            {
                return false;
            }

            field = newValue;
            RaisePropertyChanged(GetPropertyName(propertyExpression));
            return true;
        }

        private static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException(nameof(propertyExpression));
            }

            Expression body = propertyExpression.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
            {
                body = unary.Operand;
            }

            if (body is MemberExpression member)
            {
                return member.Member.Name;
            }

            throw new ArgumentException("The expression must name a property, as in () => Name.", nameof(propertyExpression));
        }

        private static bool ReadDesignModeSafely()
        {
            try
            {
                return ReadDesignModeFromWpf();
            }
            catch (FileNotFoundException)
            {
                // No WPF (e.g. Mono): certainly not inside a WPF designer.
                return false;
            }
            catch (FileLoadException)
            {
                return false;
            }
            catch (TypeLoadException)
            {
                return false;
            }
            catch (TypeInitializationException)
            {
                return false;
            }
        }

        // Kept apart so that WPF types are only resolved when this method is compiled and run.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ReadDesignModeFromWpf()
        {
            DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromProperty(
                DesignerProperties.IsInDesignModeProperty, typeof(System.Windows.FrameworkElement));
            return (bool)descriptor.Metadata.DefaultValue;
        }
    }
}
