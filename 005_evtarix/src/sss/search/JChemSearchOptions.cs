/*
 * Exposes a Java search-options object to .NET: the getters and most setters forward to the Java
 * peer, which holds all values, so reading an option back queries Java again. Two calling styles
 * are mixed. Most members pass their own MethodBase and leave the base class to locate the Java
 * method, while several setters name the Java method and its JNI descriptor explicitly. The class
 * implements the Java Serializable and Cloneable interfaces, and clone, clonecopy and
 * clonecopyOptions act on Java peers, since the wrapper has no fields of its own.
 */
using System;
using System.Reflection;
using evtarix.sss.search.options;
using java.io;
using java.lang;

namespace evtarix.sss.search
{
	public class JChemSearchOptions : SearchOptions, java.io.Serializable, java.lang.Cloneable
	{
		protected JChemSearchOptions()
		{
		}

		/// <summary>
		/// Creates a fresh Java peer; inside this constructor initializer
		/// MethodBase.GetCurrentMethod refers to this constructor, so the base receives the
		/// constructor identity together with the searchType argument.
		/// </summary>
		public JChemSearchOptions(int searchType) : base(MethodBase.GetCurrentMethod(), new object[]
		{
			searchType
		})
		{
		}

		/// <summary>
		/// Attaches to an already-existing Java reference without constructing anything on the Java
		/// side.
		/// </summary>
		protected internal JChemSearchOptions(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Passes a subclass constructor's MethodBase and arguments unchanged to the SearchOptions
		/// base.
		/// </summary>
		protected JChemSearchOptions(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// Returns a plain object, so callers cast the result to the options type they need.
		/// </summary>
		public virtual object clone()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual void clonecopy(SearchOptions other)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				other
			});
		}

		public virtual void clonecopyOptions(SearchOptions other)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				other
			});
		}

		public virtual int getAbsoluteStereo()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getDescriptorConfig()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getDescriptorName()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getDissimilarityMetric()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getDissimilarityMetricParameters()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual float getDissimilarityThreshold()
		{
			return base.CallMethod<float>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getFilterQuery()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual string getFormulaSearchQuery()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int getFormulaSearchType()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual HaltOnErrorOption getHaltOnError()
		{
			return base.CallMethod<HaltOnErrorOption>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual MatchCountOptions getMatchCountOptions()
		{
			return base.CallMethod<MatchCountOptions>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int getMaxResultCount()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		/// <summary>
		/// The per-search timeout has only a getter here. The total timeout below has both a
		/// getter and a setter.
		/// </summary>
		public virtual int getTimeoutLimitMilliseconds()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int getTotalSearchTimeoutLimitMilliseconds()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		/// <summary>
		/// Reports the flag set through setDissimilarityThresholdExcluded; the threshold value
		/// itself is read separately through getDissimilarityThreshold.
		/// </summary>
		public virtual bool isDissimilarityThresholdExcluded()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isMarkushScreeningEnabled()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isOptimizeQueries()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isReturnsNonHits()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual void setAbsoluteStereo(int absoluteStereo)
		{
			// The descriptor (I)V means one int parameter and a void return. Because the Java
			// method is named by string, renaming this method or changing its parameter type does
			// not update the call, and a mismatch only shows when the method lookup fails at run
			// time.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAbsoluteStereo", "(I)V", new object[]
			{
				absoluteStereo
			});
		}

		public virtual void setDescriptorConfig(string descriptorConfig)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				descriptorConfig
			});
		}

		public virtual void setDescriptorName(string descriptorName)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				descriptorName
			});
		}

		public virtual void setDissimilarityMetric(string dissimilarityMetric)
		{
			// (Ljava/lang/String;)V declares one Java String parameter, which receives the .NET
			// string argument.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setDissimilarityMetric", "(Ljava/lang/String;)V", new object[]
			{
				dissimilarityMetric
			});
		}

		public virtual void setDissimilarityMetricParameters(string dissimilarityMetricParam)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setDissimilarityMetricParameters", "(Ljava/lang/String;)V", new object[]
			{
				dissimilarityMetricParam
			});
		}

		public virtual void setDissimilarityThreshold(float dissimilarityThreshold)
		{
			// (F)V declares a single float parameter, matching this method's float argument, so
			// the two must change together.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setDissimilarityThreshold", "(F)V", new object[]
			{
				dissimilarityThreshold
			});
		}

		public virtual void setDissimilarityThresholdExcluded(bool thresholdExcluded)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				thresholdExcluded
			});
		}

		public virtual void setFilterQuery(string filterQuery)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setFilterQuery", "(Ljava/lang/String;)V", new object[]
			{
				filterQuery
			});
		}

		public virtual void setFormulaSearchQuery(string formulaSearchQuery)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				formulaSearchQuery
			});
		}

		public virtual void setFormulaSearchType(int formulaSearchType)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				formulaSearchType
			});
		}

		public virtual void setHaltOnError(HaltOnErrorOption value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}

		public virtual void setMarkushScreeningEnabled(bool value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}

		public virtual void setMatchCountOptions(MatchCountOptions matchCountOptions)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				matchCountOptions
			});
		}

		public virtual void setMaxResultCount(int maxResultCount)
		{
			// Uses the same explicit (I)V form as setAbsoluteStereo; the count is passed without
			// any check, so zero or negative values reach Java as they are.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMaxResultCount", "(I)V", new object[]
			{
				maxResultCount
			});
		}

		public virtual void setOptimizeQueries(bool value)
		{
		}

		public virtual void setReturnsNonHits(bool returnsNonHits)
		{
			// (Z)V is the JNI descriptor for one boolean parameter and a void return.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setReturnsNonHits", "(Z)V", new object[]
			{
				returnsNonHits
			});
		}

		/// <summary>
		/// Pairs with getTotalSearchTimeoutLimitMilliseconds; the value is sent as given, with no
		/// range check in this wrapper.
		/// </summary>
		public virtual void setTotalSearchTimeoutLimitMilliseconds(int value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}
	}
}
