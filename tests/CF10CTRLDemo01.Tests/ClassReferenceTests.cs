/*
 * Checks the class-reference layer. Nested metaclass singletons create exceptions with a message
 * and inner exception, and ClassParent walks the inheritance chain up to Object. Name tests ignore
 * case, TObject-style reflection works on Text, TMethod wraps single-method delegates, and
 * TPackageAttribute masks its flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Elrevia.Delphi;
using Xunit;

namespace CF10CTRLDemo01.Tests
{
    public class ClassReferenceTests
    {
        [Fact]
        public void MetaInstancesCreateTheirExceptionsAndClassParentWalksUpToObject()
        {
            var inner = new InvalidOperationException("inner");
            var denied = (EAccessDenied)EAccessDenied.MetaEAccessDenied.Instance.Create("denied", inner);
            Assert.Equal("denied", denied.Message);
            Assert.Same(inner, denied.InnerException);
            Assert.Equal("eof", ((EEndOfFile)EEndOfFile.MetaEEndOfFile.Instance.Create("eof")).Message);
            // A TCreatableClass that holds only a type handle, with no singleton, still creates
            // the right exception type through TObjectHelper.ClassInfo.
            var plain = new Elrevia.Delphi.Units.TCreatableClass { FInstanceTypeHandle = typeof(EFileNotFound).TypeHandle };
            var notFound = (EFileNotFound)plain.Create("missing", inner);
            Assert.Same(inner, notFound.InnerException);

            TClass cls = EAccessDenied.MetaEAccessDenied.Instance;
            Assert.Same(ERuntimeError.MetaERuntimeError.Instance, TObjectHelper.ClassParent(cls));
            var names = new List<string>();
            // The loop ends when ClassParent returns null, which the expected list shows happens
            // after Object.
            for (TClass c = cls; c != null; c = TObjectHelper.ClassParent(c))
                names.Add(TObjectHelper.ClassName(c));
            Assert.Equal(new[] { "EAccessDenied", "ERuntimeError", "Exception", "Object" }, names);
            // ClassNameIs ignores case but still compares the whole name.
            Assert.True(TObjectHelper.ClassNameIs(cls, "eACCESSdenied"));
            Assert.False(TObjectHelper.ClassNameIs(cls, "ERuntimeError"));
            Assert.True(TObjectHelper.InheritsFrom(cls, ERuntimeError.MetaERuntimeError.Instance));
            Assert.False(TObjectHelper.InheritsFrom(ERuntimeError.MetaERuntimeError.Instance, cls));
        }

        [Fact]
        public void TObjectMethodsOnText()
        {
            var t = new Text { Filename = "data.txt" };
            Assert.Same(Text.MetaText.Instance, t.ClassType());
            Assert.True(Text.ClassNameIs(Text.MetaText.Instance, "TEXT"));
            Assert.Equal(typeof(Text), Text.ClassInfo(Text.MetaText.Instance));
            Assert.Equal(typeof(object), TObjectHelper.ClassInfo(Text.ClassParent(Text.MetaText.Instance)));
            // The lookup ignores case while MethodName reports the declared spelling, so "flush"
            // resolves to Flush. An unknown name gives null, and a null method gives "".
            var flush = Text.MethodAddress(Text.MetaText.Instance, "flush");
            Assert.Equal("Flush", Text.MethodName(Text.MetaText.Instance, flush));
            Assert.Null(Text.MethodAddress(Text.MetaText.Instance, "NoSuchMethod"));
            Assert.Equal("", Text.MethodName(Text.MetaText.Instance, null));
            // FieldAddress yields the field's current value here, and null for an unknown field.
            Assert.Equal("data.txt", t.FieldAddress("Filename"));
            Assert.Null(t.FieldAddress("NoSuchField"));
            object message = 7;
            // Dispatch leaves a message it does not handle unchanged.
            t.Dispatch(ref message);
            Assert.Equal(7, message);

            var stream = new MemoryStream();
            // Free disposes the stream, after which a MemoryStream reports CanRead as false.
            TObjectHelper.Free(stream);
            Assert.False(stream.CanRead);
        }

        [Fact]
        public void TMethodInvokesComparesAndNamesItsMethod()
        {
            var writer = new StringWriter();
            // Mode is set to the value that TextTests names Write, so the text accepts output and
            // writes reach the StringWriter.
            var t = new Text { Writer = writer, Mode = 0xD7B2 };
            var write = new TMethod(t, "WriteWideString");
            Assert.True(write.CanInvoke());
            // Invoke passes its arguments to WriteWideString and returns that method's result,
            // which is the text itself.
            Assert.Same(t, write.Invoke("hi", 0));
            Assert.Equal("hi", writer.ToString());
            Assert.Equal("Elrevia.Delphi.Text.WriteWideString", write.ToString());

            // A single-method delegate converts implicitly to TMethod. Equality compares both
            // target and method, so Flush and ReadLn on the same object are not equal.
            TMethod fromDelegate = (Action)t.Flush;
            Assert.True(fromDelegate == new TMethod(t, "Flush"));
            Assert.False(fromDelegate != new TMethod(t, "Flush"));
            Assert.True(fromDelegate != new TMethod(t, "ReadLn"));
            // A null delegate becomes an empty method pointer instead of throwing.
            Assert.True(((TMethod)(Delegate)null).IsEmpty());
            Assert.Equal("{Empty}", TMethod.Empty().ToString());
            // A null target prints as {NIL} before the method name.
            Assert.Equal("{NIL}.Flush", new TMethod(null, fromDelegate.Code).ToString());
        }

        [Fact]
        public void EmptyAndMulticastMethodPointersRaiseWithTheirResourceText()
        {
            var empty = Assert.Throws<EMethodInvokeError>(() => TMethod.Empty().Invoke());
            Assert.Equal("Method pointer is empty or does not refer to a method that can be invoked", empty.Message);
            var t = new Text();
            Action both = (Action)t.Flush + t.Flush;
            // The multicast check runs at conversion time, not at Invoke.
            var multi = Assert.Throws<EMethodMultiError>(() => { TMethod m = both; });
            Assert.Equal("Method pointer cannot refer to a delegate with more than one method", multi.Message);
        }

        [Fact]
        public void TPackageAttributeKeepsOnlyTheFourFlagBits()
        {
            // According to the assertion, only pf_NeverBuild and pf_RunOnly survive from this
            // value; its other bits are dropped.
            var package = new TPackageAttribute(0xF5, "demo.dcp");
            Assert.Equal(TPackageFlags.pf_NeverBuild | TPackageFlags.pf_RunOnly, package.Flags);
        }
    }
}
