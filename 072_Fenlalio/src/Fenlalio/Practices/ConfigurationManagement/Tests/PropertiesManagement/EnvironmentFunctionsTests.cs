/*
 * Tests for EnvironmentsFunctions, which resolves property values and context names from named
 * property context stacks, environment contexts and host stacks built from context folders. Each
 * test builds a fresh NAnt project, wraps it with EnvironmentsFunctions over the same
 * project.Properties, and then writes project properties (current environment, current child
 * context, folder locations) to steer later calls. The tests rely on the function seeing those
 * later writes, since results change after the properties change. Most tests follow one order:
 * argument checks first, then a missing-folder failure, then value checks once the folder property
 * is set.
 */
using System.Collections.Generic;
using NAnt.Core;
using NUnit.Framework;
using CodeMadeSimple.Common.Tests;
using System.Collections;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.Tests;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement
{
	/// <summary>
	/// Every test calls TestsHelper.CreateProject, so no project state carries between tests
	/// through the project itself. Stacks added to NAntPropertyContextManager.Instance are the
	/// exception, because that manager is a shared instance.
	/// </summary>
	[TestFixture]
	public class EnvironmentFunctionsTests : BaseTest
	{
		[Test]
		public void GetPropertyFromStack_NullStackNameArgument_ThrowsNullArgumentException()
		{
			Project project = TestsHelper.CreateProject();
		    // The function gets both the project and its property dictionary. Later tests change
		    // project.Properties and expect different results without rebuilding the function.
		    EnvironmentsFunctions function = new EnvironmentsFunctions( project, project.Properties );

            // A null stack name must be rejected with an exception naming "stackName", even when
            // the property name is also null, so the stack name is checked first.
            ExceptionAssert.AssertNullArgumentException("stackName", () => { function.GetPropertyFromStack(null, null); });
		}

		[Test]
		public void GetPropertyFromStack_NullPropertyNameArgument_ThrowsNullArgumentException()
		{
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);

            // "StackName" is never registered, yet the expected failure is about propertyName.
            // Both arguments are therefore validated before any stack lookup happens.
            ExceptionAssert.AssertNullArgumentException("propertyName", () => { function.GetPropertyFromStack("StackName", null); });
		}

		[Test]
		public void GetPropertyFromStack_GetValueFromProperty_GetsCtx1PropertyValue()
		{
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string propName = "Prop1";
            string propValue1 = "Value1";

            // Builds the smallest stack the lookup can use: one context holding one property.
            PropertyContextStack stack = new PropertyContextStack( "Stack" );
            PropertyContext ctx1 = new PropertyContext( "1" );
            ctx1.AddProperty( new Property() { Name = propName, Value = propValue1 } );
            stack.AddContext( ctx1 );
            // Registering on the shared manager is what lets GetPropertyFromStack find the stack
            // by its name alone; the function gets no direct reference to it.
            NAntPropertyContextManager.Instance.AddStack( stack );

            // With one context, the lookup must return that context's value, here "Value1".
            Assert.AreEqual( function.GetPropertyFromStack( stack.Name, propName ), propValue1 );
		}

		[Test]
		public void GetPropertyFromStack_GetValueFromPropertyInCtx1_GetsCtx2PropertyValue()
		{
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string propName = "Prop1";
            string propValue1 = "Value1";
            string propValue2 = "Value2";

            // Two contexts each define "Prop1", "Value1" in context "1" and "Value2" in context
            // "2".
            PropertyContextStack stack = new PropertyContextStack("Stack");
            PropertyContext ctx1 = new PropertyContext("1");
            ctx1.AddProperty(new Property() { Name = propName, Value = propValue1 });
            PropertyContext ctx2 = new PropertyContext("2");
            ctx2.AddProperty(new Property() { Name = propName, Value = propValue2 });
            // The order of AddContext matters. ctx2 is added after ctx1 and the expected result is
            // "Value2", so a context added later takes precedence over an earlier one for the same
            // property name.
            stack.AddContext(ctx1);
            stack.AddContext(ctx2);
            NAntPropertyContextManager.Instance.AddStack(stack);

            // Trace: the lookup for "Prop1" sees ctx1 = "Value1" and then ctx2 = "Value2"; the
            // later one wins, giving "Value2".
            Assert.AreEqual( function.GetPropertyFromStack( stack.Name, propName ), propValue2 );
		}

		[Test]
		public void GetPropertyFromStack_GetValueFromPropertyInCtx1_GetsOverridePropertyValue()
		{
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string propName = "Prop1";
            string propValue1 = "Value1";
            string propValue2 = "Value2";

            PropertyContextStack stack = new PropertyContextStack("Stack");
            PropertyContext ctx1 = new PropertyContext("1");
            ctx1.AddProperty(new Property() { Name = propName, Value = propValue1 });
            // ctx2 has no "Prop1" of its own. It only carries an override aimed at ctx1's "Prop1".
            PropertyContext ctx2 = new PropertyContext("2");
            // The override names the target context by ctx1.Name and the property by name. The
            // lookup must apply it to ctx1's value instead of treating it as a separate property.
            ctx2.AddPropertyOverride( new PropertyOverride() { ContextName = ctx1.Name, PropertyName = propName, Value = propValue2 } );
            stack.AddContext(ctx1);
            stack.AddContext(ctx2);
            // This is the third test to register a stack named "Stack" on the shared manager. The
            // assertion expects the values of the stack built here.
            NAntPropertyContextManager.Instance.AddStack(stack);

            // Expected "Value2": ctx1 would give "Value1", but the override from the later context
            // ctx2 replaces it.
            Assert.AreEqual(function.GetPropertyFromStack(stack.Name, propName), propValue2);
		}

        [Test]
        public void GetContextName()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            // A null local is passed on purpose, so the overloads that take an environment name
            // can be tested against null.
            string envName = null;

            // The current-environment property is cleared as well, so no fallback name exists and
            // the no-argument path has nothing to use. Both overloads must then fail with an
            // exception naming "envName".
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = null;
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetContextName( envName ) );
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetContextName( envName, null ) );
            // Same check with empty strings: an empty current environment and an empty argument
            // must give the empty-string exception, not the null one.
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = "";
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetContextName( envName ) );
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetContextName( envName, null ) );

            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            // With a current environment but no environments folder property, the call is expected
            // to fail with the folder-not-defined error. The call checked here is GetProperty.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.GetProperty(TestsHelper.APP_PROP_NAME));
            // From here on, context files can be found under the test environments folder.
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            // The no-argument overload returns the current environment property. An explicit name
            // overrides it, and a null second argument leaves the result unchanged.
            Assert.AreEqual( TestsHelper.ENV_1_NAME, function.GetContextName() );
            Assert.AreEqual(TestsHelper.ENV_2_NAME, function.GetContextName(TestsHelper.ENV_2_NAME));
            Assert.AreEqual(TestsHelper.ENV_2_NAME, function.GetContextName(TestsHelper.ENV_2_NAME, null ) );

            // Switching the current environment flips the default. The explicit-name overloads
            // still return exactly the name they were given.
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_2_NAME;
            Assert.AreEqual( TestsHelper.ENV_2_NAME, function.GetContextName() );
            Assert.AreEqual(TestsHelper.ENV_1_NAME, function.GetContextName(TestsHelper.ENV_1_NAME));
            Assert.AreEqual(TestsHelper.ENV_1_NAME, function.GetContextName(TestsHelper.ENV_1_NAME, null ) );
        }

        [Test]
        public void GetChildContextsFullNames()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string envName = null;

            // Argument checks mirror GetContextName: null, then empty. The current environment is
            // cleared too, so neither the argument nor the property can supply a name.
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = null;
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetChildContextsFullNames(envName));
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetChildContextsFullNames(envName, null));
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = "";
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetChildContextsFullNames(envName));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetChildContextsFullNames(envName, null));
		
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            // Before the environments folder property is set, listing child contexts must fail
            // with the folder-not-defined error.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.GetChildContextsFullNames(TestsHelper.APP_PROP_NAME));
		    project.Properties[ PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME ] = TestsHelper.ENVIRONMENTS_FOLDER;
            // The result is one comma-separated string of full names in "Environment\Child" form.
            // The string is compared whole, so the order of the five children matters; any change
            // to enumeration order breaks this assertion.
            Assert.AreEqual( "TestEnv1\\ChildContext1,TestEnv1\\ChildContext2,TestEnv1\\CtxWithRelatedStacks,TestEnv1\\CtxWithApplicationCluster1,TestEnv1\\CtxWithApplicationCluster2", function.GetChildContextsFullNames() );
            // TestEnv2 has a single child context, so the result has no comma. Passing the name
            // explicitly or with a null second argument gives the same string.
            Assert.AreEqual( "TestEnv2\\ChildContext1", function.GetChildContextsFullNames(TestsHelper.ENV_2_NAME) );
            Assert.AreEqual( "TestEnv2\\ChildContext1", function.GetChildContextsFullNames(TestsHelper.ENV_2_NAME, null ) );

            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_2_NAME;
            // With the current environment switched to ENV_2, the default list becomes TestEnv2's.
            // The explicit ENV_1 calls still return TestEnv1's five children.
            Assert.AreEqual( "TestEnv2\\ChildContext1", function.GetChildContextsFullNames() );
            Assert.AreEqual("TestEnv1\\ChildContext1,TestEnv1\\ChildContext2,TestEnv1\\CtxWithRelatedStacks,TestEnv1\\CtxWithApplicationCluster1,TestEnv1\\CtxWithApplicationCluster2", function.GetChildContextsFullNames(TestsHelper.ENV_1_NAME));
            Assert.AreEqual("TestEnv1\\ChildContext1,TestEnv1\\ChildContext2,TestEnv1\\CtxWithRelatedStacks,TestEnv1\\CtxWithApplicationCluster1,TestEnv1\\CtxWithApplicationCluster2", function.GetChildContextsFullNames(TestsHelper.ENV_1_NAME, null));
        }

        [Test]
        public void GetProperty()
        {
            // GetProperty has three shapes: property only, environment plus property, and
            // environment plus child context plus property.
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string envName = null;

            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = null;
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetProperty(envName));
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetProperty(envName, null));
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = "";
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetProperty(envName));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetProperty(envName, null));

            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = TestsHelper.ENV_1_NAME;
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.GetProperty(TestsHelper.APP_PROP_NAME));
		    project.Properties[ PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME ] = TestsHelper.ENVIRONMENTS_FOLDER;
            // In the fixture files, ENV_PROP_NAME resolves to the name of the environment that
            // defines it. The returned value therefore shows which environment context was read.
            Assert.AreEqual( TestsHelper.ENV_1_NAME, function.GetProperty(TestsHelper.ENV_PROP_NAME) );
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = TestsHelper.ENV_2_NAME;
            // Only the current environment changed between these two lines, so the default
            // environment follows the property at call time.
            Assert.AreEqual( TestsHelper.ENV_2_NAME, function.GetProperty(TestsHelper.ENV_PROP_NAME) );
            // An explicit environment wins over the current one: ENV_1 is asked while ENV_2 is
            // current, and ENV_1's value comes back.
            Assert.AreEqual( TestsHelper.ENV_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_PROP_NAME) );
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            Assert.AreEqual(TestsHelper.ENV_2_NAME, function.GetProperty(TestsHelper.ENV_2_NAME, TestsHelper.ENV_PROP_NAME));
            // These two properties carry references in the fixture files, and both are expected to
            // end up as the environment name. The lookup therefore returns values with references
            // already resolved, not the raw text.
            Assert.AreEqual(TestsHelper.ENV_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_PROP_WITH_REF_1_NAME));
            Assert.AreEqual(TestsHelper.ENV_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_PROP_WITH_REF_2_NAME));
            // The child context is passed with a leading backslash and combined with the
            // environment name. The child property's value is the child context name, which shows
            // which child was read.
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_2_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME, TestsHelper.ENV_CHILD_PROP_NAME));

            // Setting the current child context property lets the two-argument overload read from
            // that child without passing it.
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME] = "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME;
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            // An explicit child context argument still overrides the current child context
            // property.
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_2_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME, TestsHelper.ENV_CHILD_PROP_NAME));

            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME] = "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME;
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_1_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            // With the current child switched to context 2, the two-argument call now reads child
            // 2. The explicit child 1 call above is unaffected.
            Assert.AreEqual(TestsHelper.ENV_1_CHILD_CTX_2_NAME, function.GetProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
        }

        [Test]
        public void HasProperty()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string envName = null;

            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = null;
            // These opening argument checks call GetProperty with a null and then an empty
            // environment name, under the same property setup as the GetProperty test.
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetProperty(envName));
            ExceptionAssert.AssertNullArgumentException("envName", () => function.GetProperty(envName, null));
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = "";
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetProperty(envName));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.GetProperty(envName, null));

            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = TestsHelper.ENV_1_NAME;
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.GetProperty(TestsHelper.APP_PROP_NAME));
		    project.Properties[ PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME ] = TestsHelper.ENVIRONMENTS_FOLDER;
            // HasProperty is true for a property defined in the current environment ENV_1.
            Assert.IsTrue( function.HasProperty(TestsHelper.ENV_PROP_NAME) );
            project.Properties[ PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME ] = TestsHelper.ENV_2_NAME;
            Assert.IsTrue( function.HasProperty(TestsHelper.ENV_PROP_NAME) );
            // A name that no context defines gives false rather than an exception.
            Assert.IsFalse( function.HasProperty(TestsHelper.ENV_PROP_NAME + "1") );
            // The environment-plus-property overload checks a named environment, independent of
            // the current one.
            Assert.IsTrue( function.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_PROP_NAME) );
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_2_NAME, TestsHelper.ENV_PROP_NAME));
            // The three-argument overload checks a property inside a given child context, written
            // with a leading backslash as in GetProperty.
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME, TestsHelper.ENV_CHILD_PROP_NAME));

            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME] = "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME;
            // With a current child context set, the two-argument overload finds the child-only
            // property without an explicit child.
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME, TestsHelper.ENV_CHILD_PROP_NAME));

            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME] = "\\" + TestsHelper.ENV_1_CHILD_CTX_2_NAME;
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, "\\" + TestsHelper.ENV_1_CHILD_CTX_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
            // After switching the current child to context 2, the two-argument call must still
            // find the child property, now through child 2.
            Assert.IsTrue(function.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.ENV_CHILD_PROP_NAME));
        }

        [Test]
        public void CreateEnvironmentPropertyContextStack()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string envName = null;

            // This method has no fallback to the current environment. A null or empty name must be
            // rejected directly, so the current-environment property is not set here.
            ExceptionAssert.AssertNullArgumentException("envName", () => function.CreateEnvironmentPropertyContextStack( envName ));
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.CreateEnvironmentPropertyContextStack( envName ));

            // A valid name still fails until the environments folder property exists.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.CreateEnvironmentPropertyContextStack(TestsHelper.ENV_1_NAME));
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            PropertyContextStack stack = function.CreateEnvironmentPropertyContextStack( TestsHelper.ENV_1_NAME );
            // An environment stack holds exactly two contexts: the function's NAnt context at
            // position 0 and the environment context at position 1. Read the last two arguments as
            // the expected context count and the position.
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 2, 0 );
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 2, 1 );

            // Building the stack for a second environment gives the same shape, with only the
            // environment context changed.
            stack = function.CreateEnvironmentPropertyContextStack( TestsHelper.ENV_2_NAME );
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 2, 0 );
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_2_NAME, 2, 1 );
        }

        [Test]
        public void CreateHostPropertyContextStack_HostWithApplicationClusterDefined_AddsApplicationsClusterToStack()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            // Only the environments folder is set. For these host contexts that is enough to build
            // a four-context stack without the applications or projects folders.
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;

            string hostCtxName = "CtxWithApplicationCluster1";
            // The host full name is built as "Environment\Host", the same form that
            // GetChildContextsFullNames returns.
            PropertyContextStack stack = function.CreateHostPropertyContextStack( TestsHelper.ENV_1_NAME, string.Format( "{0}\\{1}", TestsHelper.ENV_1_NAME, hostCtxName ) );
            Assert.IsNotNull(stack, "Should have created the stack sucessfully!");
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 4, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack, "ApplicationCluster1", 4, 2);
            // Order from bottom to top: NAnt context, environment, application cluster, host. The
            // cluster sits between the environment and the host.
            PropertyContextStackTests.AssertContainsContext(stack, hostCtxName, 4, 3);
            // The value found for ENV_PROP_NAME is the cluster's name, not the environment's, so
            // the cluster context's value takes precedence over the environment's.
            Assert.AreEqual( "ApplicationCluster1", stack.GetValue(TestsHelper.ENV_PROP_NAME).Value );

            hostCtxName = "CtxWithApplicationCluster2";
            // A second host pointing at a different cluster gives the same four-context shape with
            // ApplicationCluster2 at position 2.
            stack = function.CreateHostPropertyContextStack( TestsHelper.ENV_1_NAME, string.Format( "{0}\\{1}", TestsHelper.ENV_1_NAME, hostCtxName ) );
            Assert.IsNotNull(stack, "Should have created the stack sucessfully!");
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 4, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack, "ApplicationCluster2", 4, 2);
            PropertyContextStackTests.AssertContainsContext(stack, hostCtxName, 4, 3);
            Assert.AreEqual( "ApplicationCluster2", stack.GetValue(TestsHelper.ENV_PROP_NAME).Value );
        }

        [Test]
        public void CreateHostPropertyContextStack()
        {
            Project project = TestsHelper.CreateProject();
            EnvironmentsFunctions function = new EnvironmentsFunctions(project, project.Properties);
            string envName = null;
            string hostFullName = null;

            // Validation runs in order: envName first (null, then empty), and only once that is
            // valid is hostCtxFullName checked.
            ExceptionAssert.AssertNullArgumentException("envName", () => function.CreateHostPropertyContextStack(envName, hostFullName));
            envName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => function.CreateHostPropertyContextStack(envName, hostFullName));
            envName = TestsHelper.ENV_1_NAME;
            ExceptionAssert.AssertNullArgumentException("hostCtxFullName", () => function.CreateHostPropertyContextStack(envName, hostFullName));
            hostFullName = "";
            ExceptionAssert.AssertEmptyStringArgumentException("hostCtxFullName", () => function.CreateHostPropertyContextStack(envName, hostFullName));
            hostFullName = TestsHelper.ENV_1_CHILD_CTX_1_FULL_NAME;

            // With valid arguments but no environments folder property, host stack creation fails
            // with the folder-not-defined error.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME));
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            // Child context 1 needs no application or project, so its stack has three contexts:
            // NAnt, environment, host.
            PropertyContextStack stack = function.CreateHostPropertyContextStack(envName, hostFullName);
            Assert.AreSame(stack, function.CreateHostPropertyContextStack(envName, hostFullName)); //The stack must be the same after the first creation
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 3, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 3, 1);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_CHILD_CTX_1_NAME, 3, 2);

            // Child context 2 also needs the applications folder and then the projects folder.
            // Each missing folder gives its own error, and the applications folder is checked
            // first.
            PropertiesManagementHelperTests.AssertApplicationsPropCtxFolderNotDefined(project, () => function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME));
            project.Properties[PropertiesManagementHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            PropertiesManagementHelperTests.AssertProjectsPropCtxFolderNotDefined(project, () => function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME));
            project.Properties[PropertiesManagementHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;
            // With all folders set, the stack for child context 2 has five contexts. The
            // application and project contexts sit between the environment and the host,
            // application first.
            stack = function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME);
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 5, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 5, 1); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_NAME, 5, 2); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_NAME, 5, 3); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_CHILD_CTX_2_NAME, 5, 4); 
            // Writes a file pairing application 1 with environment 1. The next build must include
            // that context, so new context files on disk are picked up when the stack is requested
            // again.
            TestsHelper.CreateApplication1OnEnvironment1File();
            stack = function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME);
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 6, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 6, 1); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_NAME, 6, 2); 
            // The application-on-environment context goes right after the application context it
            // specializes, and the project and host each move up one position.
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 6, 3); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_NAME, 6, 4); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_CHILD_CTX_2_NAME, 6, 5); 
            // Adding the project-on-environment file likewise inserts a context right after the
            // project, giving seven contexts with the host still last.
            TestsHelper.CreateProject1OnEnvironment1File();
            stack = function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CHILD_CTX_2_FULL_NAME);
            PropertyContextStackTests.AssertContainsContext(stack, function.NAntPropCtx, 7, 0);
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 7, 1); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_NAME, 7, 2); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 7, 3); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_NAME, 7, 4); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 7, 5); 
            PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_CHILD_CTX_2_NAME, 7, 6);

            // This host context builds its main stack from application 2 and project 2.
            // Application 1, project 1 and a child context alias are attached as related stacks,
            // not as contexts.
            PropertyContextStack stack2 = function.CreateHostPropertyContextStack(envName, TestsHelper.ENV_1_CTX_WITH_RELATED_FULL_NAME);
            PropertyContextStackTests.AssertContainsContext(stack2, function.NAntPropCtx, 5, 0);
            PropertyContextStackTests.AssertContainsContext(stack2, TestsHelper.ENV_1_NAME, 5, 1);
            PropertyContextStackTests.AssertContainsContext(stack2, TestsHelper.TEST_2_APP_NAME, 5, 2);
            PropertyContextStackTests.AssertContainsContext(stack2, TestsHelper.TEST_2_PROJ_NAME, 5, 3);
            PropertyContextStackTests.AssertContainsContext(stack2, TestsHelper.ENV_1_CTX_WITH_RELATED, 5, 4);

            // Related stacks are looked up by name, which is how the application 1, project 1 and
            // alias references above can be checked without adding them as contexts.
            Assert.IsTrue( stack2.HasRelatedStack( TestsHelper.TEST_1_APP_NAME ) );
            Assert.IsTrue( stack2.HasRelatedStack( TestsHelper.TEST_1_PROJ_NAME ) );
            Assert.IsTrue( stack2.HasRelatedStack( TestsHelper.ENV_1_CHILD_CTX_ALIAS ) );
        }
	}
}
