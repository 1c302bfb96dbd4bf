internal partial class Module1
{
	/// <summary>
	/// Allocates raw storage of 8 bytes per element for _Count elements and returns it typed as a
	/// ProgressCurveTangoBuffer pointer; self is not read. A count of zero skips allocation and
	/// returns null without reporting anything, so callers must accept null for an empty request. A
	/// nonzero count either yields a block of _Count × 8 bytes or reaches ReportAllocationFailure
	/// and returns null.
	/// </summary>
	internal static unsafe std.ProgressCurveTangoBuffer* AllocateBufferZb(std.ProgressCurveTangoAllocator* self, uint _Count)
	{
		// Starts as null so that both the zero-count path and the oversized-count path fall
		// through without a block.
		void* memory = default;
		if (_Count > 0)
		{
			// The byte count is computed in 32-bit unsigned arithmetic, so the count is capped
			// where the shift still fits: 536870911 × 8 = 4294967288, just under 2^32, while
			// 536870912 × 8 would wrap to 0. Larger counts leave memory null and go to the failure
			// branch instead of requesting a wrapped, too-small size.
			if (_Count <= 536870911)
			{
				// A left shift by 3 multiplies by 8; a count of 3, for example, requests 24 bytes
				// from @new.
				memory = (void*)@new(_Count << 3);
			}
			// Both an oversized count and a null result from @new reach this branch, and both are
			// handled the same way.
			if (memory == null)
			{
				ReportAllocationFailure();
				// This line is reached only if ReportAllocationFailure returns to its caller; the
				// caller then gets a null pointer, not a partial block.
				return (std.ProgressCurveTangoBuffer*)0;
			}
		}
		return (std.ProgressCurveTangoBuffer*)memory;
	}

	internal static unsafe float EvaluateSoftCurve(std.BackEaseInOutBuffer* self, float* time, float* start, float* change, float* duration)
	{
		// The division is done in double. A zero duration gives infinity or NaN under IEEE rules
		// instead of throwing, and that value flows into the result. The shifted ratio is then
		// narrowed to float.
		float ratio = (float)((double)*time / *duration - 1.0);
		// The square is formed in double from the float ratio, so the ratio's float rounding
		// carries over but the product is not rounded to float again.
		double shifted = ratio;
		// With s = 1.70158 and r = time / duration − 1, returns start + change × (((s + 1)·r +
		// s)·r² + 1). At time 0, r = −1 and the bracket is (−2.70158 + 1.70158)·1 + 1 = 0, which
		// gives start. At time = duration, r = 0, which gives start + change. Halfway, r = −0.5
		// gives 0.35079 × 0.25 + 1 ≈ 1.0877, so the value overshoots start + change before it
		// settles. self is not read.
		return (float)(((ratio * 2.7015800476074219 + 1.7015800476074219) * (shifted * shifted) + 1.0) * *change + *start);
	}

	/// <summary>
	/// Returns the address 4 bytes past self. EvaluateGraphicsCurve uses the same offset when it
	/// passes a buffer to EaseInOutBack; nothing in the first 4 bytes is read.
	/// </summary>
	internal static unsafe void* GetPayloadOffsetD(std.BackEaseInOutBuffer* self)
	{
		return (void*)((long)self + 4L);
	}

	/// <summary>
	/// Hands back the pointer it was given; nothing is allocated or changed.
	/// </summary>
	internal static unsafe std.BackEaseInOutAllocator* ReturnSameE(std.BackEaseInOutAllocator* self)
	{
		return self;
	}

	internal static unsafe std.BackEaseInOutBuffer* AllocateBufferZd(std.BackEaseInOutAllocator* self, uint _Count)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.BackEaseInOutBuffer*)0;
			}
		}
		return (std.BackEaseInOutBuffer*)memory;
	}

	/// <summary>
	/// With r = time / duration and s = 1.70158, returns start + change × r² × ((s + 1)·r − s), a
	/// curve that first dips below start before it rises. r = 0 gives start and r = 1 gives start +
	/// change. At r = 0.5 the factor is 0.25 × (1.35079 − 1.70158) ≈ −0.0877, so the midpoint sits
	/// slightly below start. Unlike EvaluateSoftCurve, the ratio is not shifted by 1.
	/// </summary>
	internal static unsafe float EvaluateLinearCurve(std.BackEaseInBuffer* self, float* time, float* start, float* change, float* duration)
	{
		// The ratio is narrowed to float before it is cubed, so every later product starts from a
		// float-rounded value.
		float ratio = (float)((double)*time / *duration);
		// The first constant is exactly one more than the second, so the last factor equals (s +
		// 1)·r − s; it is negative until r reaches s / (s + 1) ≈ 0.63.
		return (float)((double)*change * ratio * ratio * (ratio * 2.7015800476074219 - 1.7015800476074219) + *start);
	}

	/// <summary>
	/// Uses the same 4-byte offset as GetPayloadOffsetD, here for BackEaseInBuffer.
	/// </summary>
	internal static unsafe void* GetPayloadOffsetF(std.BackEaseInBuffer* self)
	{
		return (void*)((long)self + 4L);
	}

	internal static unsafe std.BackEaseInAllocator* ReturnSameG(std.BackEaseInAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateBufferZb, typed for BackEaseInBuffer.
	/// </summary>
	internal static unsafe std.BackEaseInBuffer* AllocateBufferZf(std.BackEaseInAllocator* self, uint _Count)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.BackEaseInBuffer*)0;
			}
		}
		return (std.BackEaseInBuffer*)memory;
	}

	/// <summary>
	/// Passes the math to EaseInOutBack. It hands over the address 4 bytes into self, reinterpreted
	/// as a BackInOutEasing, with the four inputs dereferenced here, so none of those pointers may
	/// be null. The offset matches GetPayloadOffsetH, whereas EvaluateAarCurve and EvaluateAauCurve
	/// cast self with no offset.
	/// </summary>
	internal static unsafe float EvaluateGraphicsCurve(std.ProgressCurveWhiskeyBuffer* self, float* time, float* start, float* change, float* duration)
	{
		return EaseInOutBack((graphics.BackInOutEasing*)((long)self + 4L), *time, *start, *change, *duration);
	}

	/// <summary>
	/// Uses the 4-byte offset that EvaluateGraphicsCurve applies before it calls EaseInOutBack.
	/// </summary>
	internal static unsafe void* GetPayloadOffsetH(std.ProgressCurveWhiskeyBuffer* self)
	{
		return (void*)((long)self + 4L);
	}

	internal static unsafe std.ProgressCurveWhiskeyAllocator* ReturnSameI(std.ProgressCurveWhiskeyAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateBufferZb, typed for ProgressCurveWhiskeyBuffer.
	/// </summary>
	internal static unsafe std.ProgressCurveWhiskeyBuffer* AllocateBufferZh(std.ProgressCurveWhiskeyAllocator* self, uint _Count)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.ProgressCurveWhiskeyBuffer*)0;
			}
		}
		return (std.ProgressCurveWhiskeyBuffer*)memory;
	}

	/// <summary>
	/// Reinterprets the handle's address as a LinearEasing pointer, with no offset and no data
	/// moved. Reads through the result make sense only if both types share a layout at that
	/// address. Each ToGraphics method below follows this pattern for its own pair of types.
	/// </summary>
	internal static unsafe graphics.LinearEasing* ToGraphicsQs(std.SurfaceBindingHandle* self)
	{
		return (graphics.LinearEasing*)self;
	}

	/// <summary>
	/// Returns self and writes nothing, so self keeps its prior state. The SpecialName attribute
	/// flags the method as special to compilers and tools. Every Assign method in this file has
	/// this shape.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.SurfaceBindingAllocator* AssignXa(std.SurfaceBindingAllocator* self, std.SurfaceBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXaBuffer(std.SurfaceBindingAllocator* self, std.SurfaceBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as QuadInEasing, at offset 0 like ToGraphicsQs.
	/// </summary>
	internal static unsafe graphics.QuadInEasing* ToGraphicsQt(std.TextureBindingHandle* self)
	{
		return (graphics.QuadInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.TextureBindingAllocator* AssignXc(std.TextureBindingAllocator* self, std.TextureBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXcBuffer(std.TextureBindingAllocator* self, std.TextureBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// A std.BufferBindingHandle address is reinterpreted in place as a graphics.BufferBinding.
	/// </summary>
	internal static unsafe graphics.BufferBinding* ToGraphicsQu(std.BufferBindingHandle* self)
	{
		return (graphics.BufferBinding*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.BufferBindingAllocator* AssignXe(std.BufferBindingAllocator* self, std.BufferBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXeBuffer(std.BufferBindingAllocator* self, std.BufferBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Casts to QuadInOutEasing, the type EvaluateAarCurve also casts its self to, at the same zero
	/// offset.
	/// </summary>
	internal static unsafe graphics.QuadInOutEasing* ToGraphicsQv(std.ShaderBindingHandle* self)
	{
		return (graphics.QuadInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ShaderBindingAllocator* AssignXg(std.ShaderBindingAllocator* self, std.ShaderBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXgBuffer(std.ShaderBindingAllocator* self, std.ShaderBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CubicOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.CubicOutEasing* ToGraphicsQw(std.SamplerBindingHandle* self)
	{
		return (graphics.CubicOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.SamplerBindingAllocator* AssignXi(std.SamplerBindingAllocator* self, std.SamplerBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXiBuffer(std.SamplerBindingAllocator* self, std.SamplerBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CubicInEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.CubicInEasing* ToGraphicsQx(std.PipelineBindingHandle* self)
	{
		return (graphics.CubicInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.PipelineBindingAllocator* AssignXk(std.PipelineBindingAllocator* self, std.PipelineBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXkBuffer(std.PipelineBindingAllocator* self, std.PipelineBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Casts to CubicInOutEasing, the type that EvaluateAauCurve passes to EaseInOutCubic.
	/// </summary>
	internal static unsafe graphics.CubicInOutEasing* ToGraphicsQy(std.EffectBindingHandle* self)
	{
		return (graphics.CubicInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.EffectBindingAllocator* AssignXm(std.EffectBindingAllocator* self, std.EffectBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXmBuffer(std.EffectBindingAllocator* self, std.EffectBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as MaterialBinding, with no offset.
	/// </summary>
	internal static unsafe graphics.MaterialBinding* ToGraphicsQz(std.MaterialBindingHandle* self)
	{
		return (graphics.MaterialBinding*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.MaterialBindingAllocator* AssignXo(std.MaterialBindingAllocator* self, std.MaterialBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXoBuffer(std.MaterialBindingAllocator* self, std.MaterialBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as ModelBinding, with no offset.
	/// </summary>
	internal static unsafe graphics.ModelBinding* ToGraphicsRa(std.ModelBindingHandle* self)
	{
		return (graphics.ModelBinding*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ModelBindingAllocator* AssignXq(std.ModelBindingAllocator* self, std.ModelBindingAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXqBuffer(std.ModelBindingAllocator* self, std.ModelBindingBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as graphics.ProgressCurveAlpha, with no offset.
	/// </summary>
	internal static unsafe graphics.ProgressCurveAlpha* ToGraphicsRb(std.ProgressCurveAlphaHandle* self)
	{
		return (graphics.ProgressCurveAlpha*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveAlphaAllocator* AssignXs(std.ProgressCurveAlphaAllocator* self, std.ProgressCurveAlphaAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXsBuffer(std.ProgressCurveAlphaAllocator* self, std.ProgressCurveAlphaBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// A QuinticEaseInHandle address is reinterpreted as QuintInEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.QuintInEasing* ToGraphicsRc(std.QuinticEaseInHandle* self)
	{
		return (graphics.QuintInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.QuinticEaseInAllocator* AssignXu(std.QuinticEaseInAllocator* self, std.QuinticEaseInAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXuBuffer(std.QuinticEaseInAllocator* self, std.QuinticEaseInBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as graphics.ProgressCurveDelta, with no offset.
	/// </summary>
	internal static unsafe graphics.ProgressCurveDelta* ToGraphicsRd(std.ProgressCurveDeltaHandle* self)
	{
		return (graphics.ProgressCurveDelta*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveDeltaAllocator* AssignXw(std.ProgressCurveDeltaAllocator* self, std.ProgressCurveDeltaAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXwBuffer(std.ProgressCurveDeltaAllocator* self, std.ProgressCurveDeltaBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as graphics.ProgressCurveEcho, with no offset.
	/// </summary>
	internal static unsafe graphics.ProgressCurveEcho* ToGraphicsRe(std.ProgressCurveEchoHandle* self)
	{
		return (graphics.ProgressCurveEcho*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveEchoAllocator* AssignXy(std.ProgressCurveEchoAllocator* self, std.ProgressCurveEchoAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseXyBuffer(std.ProgressCurveEchoAllocator* self, std.ProgressCurveEchoBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CosineEaseIn, with no offset.
	/// </summary>
	internal static unsafe graphics.CosineEaseIn* ToGraphicsRf(std.CosineEaseInHandle* self)
	{
		return (graphics.CosineEaseIn*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.CosineEaseInAllocator* AssignYa(std.CosineEaseInAllocator* self, std.CosineEaseInAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYaBuffer(std.CosineEaseInAllocator* self, std.CosineEaseInBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as SineEaseIn, with no offset.
	/// </summary>
	internal static unsafe graphics.SineEaseIn* ToGraphicsRg(std.SineEaseInHandle* self)
	{
		return (graphics.SineEaseIn*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.SineEaseInAllocator* AssignYc(std.SineEaseInAllocator* self, std.SineEaseInAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYcBuffer(std.SineEaseInAllocator* self, std.SineEaseInBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CosineEaseOutHalf, with no offset.
	/// </summary>
	internal static unsafe graphics.CosineEaseOutHalf* ToGraphicsRh(std.CosineEaseOutHalfHandle* self)
	{
		return (graphics.CosineEaseOutHalf*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.CosineEaseOutHalfAllocator* AssignYe(std.CosineEaseOutHalfAllocator* self, std.CosineEaseOutHalfAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYeBuffer(std.CosineEaseOutHalfAllocator* self, std.CosineEaseOutHalfBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// A PowerEaseInHandle address is reinterpreted as ExpoInEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ExpoInEasing* ToGraphicsRi(std.PowerEaseInHandle* self)
	{
		return (graphics.ExpoInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.PowerEaseInAllocator* AssignYg(std.PowerEaseInAllocator* self, std.PowerEaseInAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYgBuffer(std.PowerEaseInAllocator* self, std.PowerEaseInBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// A PowerEaseOutHandle address is reinterpreted as ExpoOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ExpoOutEasing* ToGraphicsRj(std.PowerEaseOutHandle* self)
	{
		return (graphics.ExpoOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.PowerEaseOutAllocator* AssignYi(std.PowerEaseOutAllocator* self, std.PowerEaseOutAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYiBuffer(std.PowerEaseOutAllocator* self, std.PowerEaseOutBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as ExpoInOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ExpoInOutEasing* ToGraphicsRk(std.ProgressCurveKiloHandle* self)
	{
		return (graphics.ExpoInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveKiloAllocator* AssignYk(std.ProgressCurveKiloAllocator* self, std.ProgressCurveKiloAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYkBuffer(std.ProgressCurveKiloAllocator* self, std.ProgressCurveKiloBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CircInEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.CircInEasing* ToGraphicsRl(std.ProgressCurveLimaHandle* self)
	{
		return (graphics.CircInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveLimaAllocator* AssignYm(std.ProgressCurveLimaAllocator* self, std.ProgressCurveLimaAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYmBuffer(std.ProgressCurveLimaAllocator* self, std.ProgressCurveLimaBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CircOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.CircOutEasing* ToGraphicsRm(std.ProgressCurveMikeHandle* self)
	{
		return (graphics.CircOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveMikeAllocator* AssignYo(std.ProgressCurveMikeAllocator* self, std.ProgressCurveMikeAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYoBuffer(std.ProgressCurveMikeAllocator* self, std.ProgressCurveMikeBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as CircInOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.CircInOutEasing* ToGraphicsRn(std.ProgressCurveNovemberHandle* self)
	{
		return (graphics.CircInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveNovemberAllocator* AssignYq(std.ProgressCurveNovemberAllocator* self, std.ProgressCurveNovemberAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYqBuffer(std.ProgressCurveNovemberAllocator* self, std.ProgressCurveNovemberBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as ElasticInEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ElasticInEasing* ToGraphicsRo(std.ProgressCurveOscarHandle* self)
	{
		return (graphics.ElasticInEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveOscarAllocator* AssignYs(std.ProgressCurveOscarAllocator* self, std.ProgressCurveOscarAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYsBuffer(std.ProgressCurveOscarAllocator* self, std.ProgressCurveOscarBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as ElasticOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ElasticOutEasing* ToGraphicsRp(std.ProgressCurvePapaHandle* self)
	{
		return (graphics.ElasticOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurvePapaAllocator* AssignYu(std.ProgressCurvePapaAllocator* self, std.ProgressCurvePapaAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYuBuffer(std.ProgressCurvePapaAllocator* self, std.ProgressCurvePapaBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as ElasticInOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.ElasticInOutEasing* ToGraphicsRq(std.ProgressCurveQuebecHandle* self)
	{
		return (graphics.ElasticInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveQuebecAllocator* AssignYw(std.ProgressCurveQuebecAllocator* self, std.ProgressCurveQuebecAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYwBuffer(std.ProgressCurveQuebecAllocator* self, std.ProgressCurveQuebecBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as BounceOutEasing, with no offset.
	/// </summary>
	internal static unsafe graphics.BounceOutEasing* ToGraphicsRr(std.ProgressCurveRomeoHandle* self)
	{
		return (graphics.BounceOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveRomeoAllocator* AssignYy(std.ProgressCurveRomeoAllocator* self, std.ProgressCurveRomeoAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseYyBuffer(std.ProgressCurveRomeoAllocator* self, std.ProgressCurveRomeoBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as graphics.ProgressCurveSierra, with no offset.
	/// </summary>
	internal static unsafe graphics.ProgressCurveSierra* ToGraphicsRs(std.ProgressCurveSierraHandle* self)
	{
		return (graphics.ProgressCurveSierra*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveSierraAllocator* AssignZa(std.ProgressCurveSierraAllocator* self, std.ProgressCurveSierraAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseZaBuffer(std.ProgressCurveSierraAllocator* self, std.ProgressCurveSierraBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as graphics.ProgressCurveTango, with no offset.
	/// </summary>
	internal static unsafe graphics.ProgressCurveTango* ToGraphicsRt(std.ProgressCurveTangoHandle* self)
	{
		return (graphics.ProgressCurveTango*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveTangoAllocator* AssignZc(std.ProgressCurveTangoAllocator* self, std.ProgressCurveTangoAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseZcBuffer(std.ProgressCurveTangoAllocator* self, std.ProgressCurveTangoBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as BackEaseInOut, with no offset; GetPayloadOffsetD instead points
	/// 4 bytes in.
	/// </summary>
	internal static unsafe graphics.BackEaseInOut* ToGraphicsRu(std.BackEaseInOutHandle* self)
	{
		return (graphics.BackEaseInOut*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.BackEaseInOutAllocator* AssignZe(std.BackEaseInOutAllocator* self, std.BackEaseInOutAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseZeBuffer(std.BackEaseInOutAllocator* self, std.BackEaseInOutBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the address as BackEaseIn, with no offset; GetPayloadOffsetF instead points 4
	/// bytes in.
	/// </summary>
	internal static unsafe graphics.BackEaseIn* ToGraphicsRv(std.BackEaseInHandle* self)
	{
		return (graphics.BackEaseIn*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.BackEaseInAllocator* AssignZg(std.BackEaseInAllocator* self, std.BackEaseInAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseZgBuffer(std.BackEaseInAllocator* self, std.BackEaseInBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Casts to BackInOutEasing at offset 0. EvaluateGraphicsCurve reaches the same type 4 bytes
	/// into a ProgressCurveWhiskeyBuffer, so the two pointers differ by 4 bytes.
	/// </summary>
	internal static unsafe graphics.BackInOutEasing* ToGraphicsRw(std.ProgressCurveWhiskeyHandle* self)
	{
		return (graphics.BackInOutEasing*)self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ProgressCurveWhiskeyAllocator* AssignZi(std.ProgressCurveWhiskeyAllocator* self, std.ProgressCurveWhiskeyAllocator* other)
	{
		return self;
	}

	internal static unsafe void ReleaseZiBuffer(std.ProgressCurveWhiskeyAllocator* self, std.ProgressCurveWhiskeyBuffer* _Ptr, uint count)
	{
		@delete((void*)_Ptr);
	}

	/// <summary>
	/// Returns true for any argument, null included, without reading it. The MarshalAs U1 attribute
	/// makes the bool cross an interop boundary as a single byte. Every Is...Valid method below
	/// behaves the same way.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQsValid(graphics.LinearEasing* _Arg)
	{
		return true;
	}

	/// <summary>
	/// Returns self; no new allocator is built and nothing is copied, so the result is the same
	/// pointer as the input. Each Copy method below repeats this.
	/// </summary>
	internal static unsafe std.SurfaceBindingAllocator* CopyXa(std.SurfaceBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQtValid(graphics.QuadInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.TextureBindingAllocator* CopyXc(std.TextureBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQuValid(graphics.BufferBinding* _Arg)
	{
		return true;
	}

	internal static unsafe std.BufferBindingAllocator* CopyXe(std.BufferBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQvValid(graphics.QuadInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ShaderBindingAllocator* CopyXg(std.ShaderBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQwValid(graphics.CubicOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.SamplerBindingAllocator* CopyXi(std.SamplerBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQxValid(graphics.CubicInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.PipelineBindingAllocator* CopyXk(std.PipelineBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQyValid(graphics.CubicInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.EffectBindingAllocator* CopyXm(std.EffectBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsQzValid(graphics.MaterialBinding* _Arg)
	{
		return true;
	}

	internal static unsafe std.MaterialBindingAllocator* CopyXo(std.MaterialBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRaValid(graphics.ModelBinding* _Arg)
	{
		return true;
	}

	internal static unsafe std.ModelBindingAllocator* CopyXq(std.ModelBindingAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRbValid(graphics.ProgressCurveAlpha* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveAlphaAllocator* CopyXs(std.ProgressCurveAlphaAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRcValid(graphics.QuintInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.QuinticEaseInAllocator* CopyXu(std.QuinticEaseInAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRdValid(graphics.ProgressCurveDelta* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveDeltaAllocator* CopyXw(std.ProgressCurveDeltaAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsReValid(graphics.ProgressCurveEcho* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveEchoAllocator* CopyXy(std.ProgressCurveEchoAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRfValid(graphics.CosineEaseIn* _Arg)
	{
		return true;
	}

	internal static unsafe std.CosineEaseInAllocator* CopyYa(std.CosineEaseInAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRgValid(graphics.SineEaseIn* _Arg)
	{
		return true;
	}

	internal static unsafe std.SineEaseInAllocator* CopyYc(std.SineEaseInAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRhValid(graphics.CosineEaseOutHalf* _Arg)
	{
		return true;
	}

	internal static unsafe std.CosineEaseOutHalfAllocator* CopyYe(std.CosineEaseOutHalfAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRiValid(graphics.ExpoInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.PowerEaseInAllocator* CopyYg(std.PowerEaseInAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRjValid(graphics.ExpoOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.PowerEaseOutAllocator* CopyYi(std.PowerEaseOutAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRkValid(graphics.ExpoInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveKiloAllocator* CopyYk(std.ProgressCurveKiloAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRlValid(graphics.CircInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveLimaAllocator* CopyYm(std.ProgressCurveLimaAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRmValid(graphics.CircOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveMikeAllocator* CopyYo(std.ProgressCurveMikeAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRnValid(graphics.CircInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveNovemberAllocator* CopyYq(std.ProgressCurveNovemberAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRoValid(graphics.ElasticInEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveOscarAllocator* CopyYs(std.ProgressCurveOscarAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRpValid(graphics.ElasticOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurvePapaAllocator* CopyYu(std.ProgressCurvePapaAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRqValid(graphics.ElasticInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveQuebecAllocator* CopyYw(std.ProgressCurveQuebecAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRrValid(graphics.BounceOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveRomeoAllocator* CopyYy(std.ProgressCurveRomeoAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRsValid(graphics.ProgressCurveSierra* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveSierraAllocator* CopyZa(std.ProgressCurveSierraAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRtValid(graphics.ProgressCurveTango* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveTangoAllocator* CopyZc(std.ProgressCurveTangoAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRuValid(graphics.BackEaseInOut* _Arg)
	{
		return true;
	}

	internal static unsafe std.BackEaseInOutAllocator* CopyZe(std.BackEaseInOutAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRvValid(graphics.BackEaseIn* _Arg)
	{
		return true;
	}

	internal static unsafe std.BackEaseInAllocator* CopyZg(std.BackEaseInAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRwValid(graphics.BackInOutEasing* _Arg)
	{
		return true;
	}

	internal static unsafe std.ProgressCurveWhiskeyAllocator* CopyZi(std.ProgressCurveWhiskeyAllocator* self, std.AllocatorTag2* tag)
	{
		return self;
	}

	/// <summary>
	/// Returns self, and _Val is not stored. EvaluateAaoCurve does not read self either, so the
	/// bound value has no effect on its result.
	/// </summary>
	internal static unsafe std.RefSlotOne* BindAao(std.RefSlotOne* self, graphics.LinearEasing* _Val)
	{
		return self;
	}

	/// <summary>
	/// Passes the buffer pointer through unchanged.
	/// </summary>
	internal static unsafe std.SurfaceBindingBuffer* ReturnWz(std.SurfaceBindingBuffer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A straight line: start + time × change / duration. The multiply is done before the divide,
	/// in double. Example: time 1, duration 4, change 8, start 2 gives 8 / 4 + 2 = 4. A zero
	/// duration yields infinity or NaN, not an exception.
	/// </summary>
	internal static unsafe float EvaluateAaoCurve(std.RefSlotOne* self, float* time, float* start, float* change, float* duration)
	{
		return (float)((double)*time * *change / *duration + *start);
	}

	/// <summary>
	/// Follows the same size and failure rules as AllocateBufferZb, typed for SurfaceBindingBuffer.
	/// hint does not affect the size or the result. A zero count gives null with no report.
	/// </summary>
	internal static unsafe std.SurfaceBindingBuffer* AllocateWzBuffer(uint _Count, std.SurfaceBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.SurfaceBindingBuffer*)0;
			}
		}
		return (std.SurfaceBindingBuffer*)memory;
	}

	/// <summary>
	/// Returns self without storing _Val.
	/// </summary>
	internal static unsafe std.RefSlotTwo* BindAap(std.RefSlotTwo* self, graphics.QuadInEasing* _Val)
	{
		return self;
	}

	internal static unsafe std.TextureBindingBuffer* ReturnXb(std.TextureBindingBuffer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// With r = time / duration, returns start + change × r². This starts slowly: r = 0.5 gives
	/// start + 0.25 × change, and r = 1 gives start + change.
	/// </summary>
	internal static unsafe float EvaluateAapCurve(std.RefSlotTwo* self, float* time, float* start, float* change, float* duration)
	{
		float ratio = (float)((double)*time / *duration);
		return (float)((double)*change * ratio * ratio + *start);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for TextureBindingBuffer;
	/// ReleaseXcBuffer frees the result.
	/// </summary>
	internal static unsafe std.TextureBindingBuffer* AllocateXbBuffer(uint _Count, std.TextureBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.TextureBindingBuffer*)0;
			}
		}
		return (std.TextureBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotThree* BindAaq(std.RefSlotThree* self, graphics.BufferBinding* _Val)
	{
		return self;
	}

	internal static unsafe std.BufferBindingBuffer* ReturnXd(std.BufferBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAaqCurve(std.RefSlotThree* self, float* time, float* start, float* change, float* duration)
	{
		float ratio = (float)((double)*time / *duration);
		// Computes start + change × r × (2 − r), written as a subtraction. This starts fast and
		// slows: r = 0.5 gives start + 0.75 × change, and r = 1 gives start + change.
		return (float)(*start - (double)*change * ratio * (ratio - 2.0));
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for BufferBindingBuffer;
	/// ReleaseXeBuffer frees the result.
	/// </summary>
	internal static unsafe std.BufferBindingBuffer* AllocateXdBuffer(uint _Count, std.BufferBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.BufferBindingBuffer*)0;
			}
		}
		return (std.BufferBindingBuffer*)memory;
	}

	/// <summary>
	/// Returns self without storing _Val.
	/// </summary>
	internal static unsafe std.RefSlotFour* BindAar(std.RefSlotFour* self, graphics.QuadInOutEasing* _Val)
	{
		return self;
	}

	internal static unsafe std.ShaderBindingBuffer* ReturnXf(std.ShaderBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAarCurve(std.RefSlotFour* self, float* time, float* start, float* change, float* duration)
	{
		// Passes the call to EaseInOutQuad, with self reinterpreted directly as a QuadInOutEasing
		// (no offset, unlike EvaluateGraphicsCurve). The four inputs are dereferenced here, so the
		// pointers must not be null.
		return EaseInOutQuad((graphics.QuadInOutEasing*)self, *time, *start, *change, *duration);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for ShaderBindingBuffer;
	/// ReleaseXgBuffer frees the result.
	/// </summary>
	internal static unsafe std.ShaderBindingBuffer* AllocateXfBuffer(uint _Count, std.ShaderBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.ShaderBindingBuffer*)0;
			}
		}
		return (std.ShaderBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotFive* BindAas(std.RefSlotFive* self, graphics.CubicOutEasing* _Val)
	{
		return self;
	}

	internal static unsafe std.SamplerBindingBuffer* ReturnXh(std.SamplerBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAasCurve(std.RefSlotFive* self, float* time, float* start, float* change, float* duration)
	{
		// The ratio is narrowed to float before 1 is subtracted, whereas EvaluateSoftCurve
		// subtracts in double first, so results can differ in the last float bit.
		float ratio = (float)((double)*time / *duration) - 1f;
		double shifted = ratio;
		// Computes start + change × (r³ + 1) with r = time / duration − 1. Time 0 gives r = −1, a
		// cube of −1, and so start. Halfway, r = −0.5 gives −0.125 + 1 = 0.875 of change. At the
		// end the result is start + change.
		return (float)((shifted * shifted * ratio + 1.0) * *change + *start);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for SamplerBindingBuffer;
	/// ReleaseXiBuffer frees the result.
	/// </summary>
	internal static unsafe std.SamplerBindingBuffer* AllocateXhBuffer(uint _Count, std.SamplerBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.SamplerBindingBuffer*)0;
			}
		}
		return (std.SamplerBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotSix* BindAat(std.RefSlotSix* self, graphics.CubicInEasing* _Val)
	{
		return self;
	}

	internal static unsafe std.PipelineBindingBuffer* ReturnXj(std.PipelineBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAatCurve(std.RefSlotSix* self, float* time, float* start, float* change, float* duration)
	{
		float ratio = (float)((double)*time / *duration);
		// Computes start + change × r³: r = 0.5 gives only 0.125 × change, so most of the motion
		// happens late.
		return (float)((double)*change * ratio * ratio * ratio + *start);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for PipelineBindingBuffer;
	/// ReleaseXkBuffer frees the result.
	/// </summary>
	internal static unsafe std.PipelineBindingBuffer* AllocateXjBuffer(uint _Count, std.PipelineBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.PipelineBindingBuffer*)0;
			}
		}
		return (std.PipelineBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotSeven* BindAau(std.RefSlotSeven* self, graphics.CubicInOutEasing* _Val)
	{
		return self;
	}

	internal static unsafe std.EffectBindingBuffer* ReturnXl(std.EffectBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAauCurve(std.RefSlotSeven* self, float* time, float* start, float* change, float* duration)
	{
		// Passes the call to EaseInOutCubic, with self reinterpreted as a CubicInOutEasing at
		// offset 0 and the inputs dereferenced first.
		return EaseInOutCubic((graphics.CubicInOutEasing*)self, *time, *start, *change, *duration);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for EffectBindingBuffer;
	/// ReleaseXmBuffer frees the result.
	/// </summary>
	internal static unsafe std.EffectBindingBuffer* AllocateXlBuffer(uint _Count, std.EffectBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.EffectBindingBuffer*)0;
			}
		}
		return (std.EffectBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotEight* BindAav(std.RefSlotEight* self, graphics.MaterialBinding* _Val)
	{
		return self;
	}

	internal static unsafe std.MaterialBindingBuffer* ReturnXn(std.MaterialBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAavCurve(std.RefSlotEight* self, float* time, float* start, float* change, float* duration)
	{
		float ratio = (float)((double)*time / *duration);
		// Computes start + change × r⁴: r = 0.5 gives 0.0625 × change, later than the cubic and
		// quadratic versions above.
		return (float)((double)*change * ratio * ratio * ratio * ratio + *start);
	}

	/// <summary>
	/// Follows the same allocation rules as AllocateWzBuffer, for MaterialBindingBuffer;
	/// ReleaseXoBuffer frees the result.
	/// </summary>
	internal static unsafe std.MaterialBindingBuffer* AllocateXnBuffer(uint _Count, std.MaterialBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.MaterialBindingBuffer*)0;
			}
		}
		return (std.MaterialBindingBuffer*)memory;
	}

	internal static unsafe std.RefSlotNine* BindAaw(std.RefSlotNine* self, graphics.ModelBinding* _Val)
	{
		return self;
	}

	internal static unsafe std.ModelBindingBuffer* ReturnXp(std.ModelBindingBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float EvaluateAawCurve(std.RefSlotNine* self, float* time, float* start, float* change, float* duration)
	{
		float ratio = (float)((double)*time / *duration) - 1f;
		double shifted = ratio;
		// Computes start − change × (r⁴ − 1) with r = time / duration − 1. r = −1 at time 0 gives
		// 1 − 1 = 0, and so start. r = 0 at the end gives start + change. Halfway, r = −0.5 gives
		// 0.0625 − 1 = −0.9375, so the result is start + 0.9375 × change.
		return (float)(*start - (shifted * shifted * ratio * ratio - 1.0) * *change);
	}

	internal static unsafe std.ModelBindingBuffer* AllocateXpBuffer(uint _Count, std.ModelBindingBuffer* hint)
	{
		void* memory = default;
		if (_Count > 0)
		{
			if (_Count <= 536870911)
			{
				memory = (void*)@new(_Count << 3);
			}
			if (memory == null)
			{
				ReportAllocationFailure();
				return (std.ModelBindingBuffer*)0;
			}
		}
		return (std.ModelBindingBuffer*)memory;
	}
}
