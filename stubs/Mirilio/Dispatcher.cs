/*
 * Stands in for COM's late-bound dispatch between the type library's interfaces and the Mirilio
 * program: a call made through any interface of the type library (015) is answered by the member
 * of the same name on the program's own object (get_X and set_X by its property X), and the
 * program's objects that come back are handed out behind the interface the caller asked for.
 * A cast to another interface succeeds where the object's class (or a base class) bears that
 * interface's name, as QueryInterface would answer it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Mirilio
{
    public sealed class Dispatcher : RealProxy, IRemotingTypeInfo
    {
        private static readonly ConditionalWeakTable<object, object> proxies = new ConditionalWeakTable<object, object>();
        private readonly object target;

        private Dispatcher(Type type, object target) : base(type)
        {
            this.target = target;
        }

        /// <summary>The program's object behind an interface, or the value itself.</summary>
        public static object Unwrap(object value)
        {
            Dispatcher dispatcher = value != null && RemotingServices.IsTransparentProxy(value) ? RemotingServices.GetRealProxy(value) as Dispatcher : null;
            return dispatcher == null ? value : dispatcher.target;
        }

        /// <summary>The program's object handed out as <paramref name="type"/>; one proxy per object, so identity holds.</summary>
        public static object Wrap(object value, Type type)
        {
            if (value == null || value.GetType().Assembly != typeof(Dispatcher).Assembly)
                return value;
            object proxy = proxies.GetValue(value, v => new Dispatcher(type.IsInterface ? type : typeof(MarshalByRefObject), v).GetTransparentProxy());
            if (type.IsInterface && !type.IsInstanceOfType(proxy))
                throw new InvalidCastException(string.Format("{0} does not support {1}", value.GetType().Name, type.Name));
            return proxy;
        }

        public string TypeName
        {
            get { return target.GetType().FullName; }
            set { }
        }

        public bool CanCastTo(Type type, object o)
        {
            if (type.IsInstanceOfType(target))
                return true;
            string name = type.Name.Length > 1 && type.Name[0] == 'I' && char.IsUpper(type.Name[1]) ? type.Name.Substring(1) : type.Name;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                if (t.Name == name)
                    return true;
            }
            return false;
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;
            MethodInfo method = (MethodInfo)call.MethodBase;
            try
            {
                object[] args = call.Args.Select(Unwrap).ToArray();
                object result;
                if (method.DeclaringType == typeof(object))
                    result = method.Name == "Equals" ? (object)ReferenceEquals(target, args[0]) : method.Name == "GetHashCode" ? (object)RuntimeHelpers.GetHashCode(target) : target.ToString();
                else if (method.Name == "GetEnumerator")
                    result = ((IEnumerable)target).Cast<object>().Select(e => Wrap(e, typeof(MarshalByRefObject))).ToList().GetEnumerator();
                else
                    result = Call(method.Name, args);
                return new ReturnMessage(Wrap(result, method.ReturnType), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private object Call(string name, object[] args)
        {
            Type type = target.GetType();
            bool get = name.StartsWith("get_"), set = name.StartsWith("set_");
            PropertyInfo property = get || set ? Declared(type, t => t.GetProperty(name.Substring(4), Members)) : null;
            if (property != null && get)
                return property.GetValue(target, null);
            if (property != null)
            {
                property.SetValue(target, Argument(args[0], property.PropertyType), null);
                return null;
            }
            MethodInfo method = Declared(type, t => t.GetMethod(name, Members));
            if (method == null)
                throw new MissingMemberException(type.Name, name);
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = parameters.Select((p, i) => Argument(i < args.Length ? args[i] : null, p.ParameterType)).ToArray();
            return method.Invoke(target, values);
        }

        private const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>The member as the most derived class declares it, so a member that hides another wins.</summary>
        private static T Declared<T>(Type type, Func<Type, T> find) where T : class
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                T member = find(t);
                if (member != null)
                    return member;
            }
            return null;
        }

        private static object Argument(object value, Type type)
        {
            if (value is Missing || value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            return Convert.ChangeType(value, type);
        }
    }
}
