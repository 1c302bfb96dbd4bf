/*
 * Small unsafe helpers on the partial Module1 that work on native-layout structs. Most of them
 * reinterpret a pointer, pass a value straight back, or return true, so the caller gets the same
 * address or value back with nothing copied. The shared-handle helpers treat each handle as two
 * 4-byte words: an object pointer at offset 0 and a count block at offset 4. Initialize clears
 * both words. Reset and Release pass a nonzero old count word to DecrementReference before
 * anything is overwritten. Swap exchanges both words between two handles without changing any
 * count. The Ease functions map an elapsed time t to a value that starts at b and moves by c over
 * duration d, computing in double and returning float. The notification accessors read, copy or
 * address fields at fixed byte offsets in place.
 */
using System;

internal partial class Module1 {
    /// <summary>
    /// The cast only reinterprets the address, so the result points at the same memory as self and
    /// nothing is copied or checked. Every As*Pointer helper below works the same way for its own
    /// pair of types.
    /// </summary>
    internal static unsafe graphics.aed* AsAedPointer(std.aix* self) {
        return (graphics.aed*)self;
    }

    /// <summary>
    /// Returns self as given and leaves *self as it was. The Assign helpers that follow repeat this
    /// shape for each std and graphics type pair.
    /// </summary>
    internal static unsafe std.aiy* AssignAiy(std.aiy* self, graphics.aee* _Val) {
        return self;
    }

    internal static unsafe graphics.aee* AsAeePointer(std.aiy* self) {
        return (graphics.aee*)self;
    }

    internal static unsafe std.aiz* AssignAiz(std.aiz* self, graphics.aef* _Val) {
        return self;
    }

    internal static unsafe graphics.aef* AsAefPointer(std.aiz* self) {
        return (graphics.aef*)self;
    }

    internal static unsafe std.aja* AssignAja(std.aja* self, graphics.aeg* _Val) {
        return self;
    }

    internal static unsafe graphics.aeg* AsAegPointer(std.aja* self) {
        return (graphics.aeg*)self;
    }

    internal static unsafe std.ajb* AssignAjb(std.ajb* self, graphics.aeh* _Val) {
        return self;
    }

    internal static unsafe graphics.aeh* AsAehPointer(std.ajb* self) {
        return (graphics.aeh*)self;
    }

    internal static unsafe std.ajc* AssignAjc(std.ajc* self, graphics.aei* _Val) {
        return self;
    }

    internal static unsafe graphics.aei* AsAeiPointer(std.ajc* self) {
        return (graphics.aei*)self;
    }

    internal static unsafe std.ajd* AssignAjd(std.ajd* self, graphics.aej* _Val) {
        return self;
    }

    internal static unsafe graphics.aej* AsAejPointer(std.ajd* self) {
        return (graphics.aej*)self;
    }

    internal static unsafe std.aje* AssignAje(std.aje* self, graphics.aek* _Val) {
        return self;
    }

    internal static unsafe graphics.aek* AsAekPointer(std.aje* self) {
        return (graphics.aek*)self;
    }

    internal static unsafe std.ajf* AssignAjf(std.ajf* self, graphics.ael* _Val) {
        return self;
    }

    internal static unsafe graphics.ael* AsAelPointer(std.ajf* self) {
        return (graphics.ael*)self;
    }

    internal static unsafe std.ajg* AssignAjg(std.ajg* self, graphics.aem* _Val) {
        return self;
    }

    internal static unsafe graphics.aem* AsAemPointer(std.ajg* self) {
        return (graphics.aem*)self;
    }

    internal static unsafe std.ajh* AssignAjh(std.ajh* self, graphics.aen* _Val) {
        return self;
    }

    internal static unsafe graphics.aen* AsAenPointer(std.ajh* self) {
        return (graphics.aen*)self;
    }

    internal static unsafe std.aji* AssignAji(std.aji* self, graphics.aeo* _Val) {
        return self;
    }

    internal static unsafe graphics.aeo* AsAeoPointer(std.aji* self) {
        return (graphics.aeo*)self;
    }

    internal static unsafe std.ajj* AssignAjj(std.ajj* self, graphics.aep* _Val) {
        return self;
    }

    internal static unsafe graphics.aep* AsAepPointer(std.ajj* self) {
        return (graphics.aep*)self;
    }

    internal static unsafe std.ajk* AssignAjk(std.ajk* self, graphics.aeq* _Val) {
        return self;
    }

    internal static unsafe graphics.aeq* AsAeqPointer(std.ajk* self) {
        return (graphics.aeq*)self;
    }

    internal static unsafe std.ajl* AssignAjl(std.ajl* self, graphics.aer* _Val) {
        return self;
    }

    internal static unsafe graphics.aer* AsAerPointer(std.ajl* self) {
        return (graphics.aer*)self;
    }

    internal static unsafe std.ajm* AssignAjm(std.ajm* self, graphics.aes* _Val) {
        return self;
    }

    internal static unsafe graphics.aes* AsAesPointer(std.ajm* self) {
        return (graphics.aes*)self;
    }

    internal static unsafe std.ajn* AssignAjn(std.ajn* self, graphics.aet* _Val) {
        return self;
    }

    internal static unsafe graphics.aet* AsAetPointer(std.ajn* self) {
        return (graphics.aet*)self;
    }

    internal static unsafe std.ajo* AssignAjo(std.ajo* self, graphics.aeu* _Val) {
        return self;
    }

    internal static unsafe graphics.aeu* AsAeuPointer(std.ajo* self) {
        return (graphics.aeu*)self;
    }

    internal static unsafe std.ajp* AssignAjp(std.ajp* self, graphics.aev* _Val) {
        return self;
    }

    internal static unsafe graphics.aev* AsAevPointer(std.ajp* self) {
        return (graphics.aev*)self;
    }

    internal static unsafe std.ajq* AssignAjq(std.ajq* self, graphics.aew* _Val) {
        return self;
    }

    internal static unsafe graphics.aew* AsAewPointer(std.ajq* self) {
        return (graphics.aew*)self;
    }

    internal static unsafe std.ajr* AssignAjr(std.ajr* self, graphics.aex* _Val) {
        return self;
    }

    internal static unsafe graphics.aex* AsAexPointer(std.ajr* self) {
        return (graphics.aex*)self;
    }

    internal static unsafe std.ajs* AssignAjs(std.ajs* self, graphics.aey* _Val) {
        return self;
    }

    internal static unsafe graphics.aey* AsAeyPointer(std.ajs* self) {
        return (graphics.aey*)self;
    }

    internal static unsafe std.ajt* AssignAjt(std.ajt* self, graphics.aez* _Val) {
        return self;
    }

    internal static unsafe graphics.aez* AsAezPointer(std.ajt* self) {
        return (graphics.aez*)self;
    }

    internal static unsafe std.aju* AssignAju(std.aju* self, graphics.afa* _Val) {
        return self;
    }

    internal static unsafe graphics.afa* AsAfaPointer(std.aju* self) {
        return (graphics.afa*)self;
    }

    internal static unsafe std.ajv* AssignAjv(std.ajv* self, graphics.afb* _Val) {
        return self;
    }

    internal static unsafe graphics.afb* AsAfbPointer(std.ajv* self) {
        return (graphics.afb*)self;
    }

    internal static unsafe std.ajw* AssignAjw(std.ajw* self, graphics.afc* _Val) {
        return self;
    }

    internal static unsafe graphics.afc* AsAfcPointer(std.ajw* self) {
        return (graphics.afc*)self;
    }

    internal static unsafe std.ajx* AssignAjx(std.ajx* self, graphics.afd* _Val) {
        return self;
    }

    internal static unsafe graphics.afd* AsAfdPointer(std.ajx* self) {
        return (graphics.afd*)self;
    }

    internal static unsafe std.ajy* AssignAjy2(std.ajy* self, graphics.afe* _Val) {
        return self;
    }

    internal static unsafe graphics.afe* AsAfePointer(std.ajy* self) {
        return (graphics.afe*)self;
    }

    /// <summary>
    /// Returns true for every target and token, null pointers included. MarshalAs U1 makes the bool
    /// cross a native boundary as a single byte. Each Accept helper below has this same body, one
    /// per graphics type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAea(graphics.aea* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeb(graphics.aeb* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAec(graphics.aec* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAed(graphics.aed* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAee(graphics.aee* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAef(graphics.aef* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeg(graphics.aeg* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeh(graphics.aeh* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAei(graphics.aei* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAej(graphics.aej* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAek(graphics.aek* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAel(graphics.ael* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAem(graphics.aem* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAen(graphics.aen* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeo(graphics.aeo* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAep(graphics.aep* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeq(graphics.aeq* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAer(graphics.aer* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAes(graphics.aes* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAet(graphics.aet* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeu(graphics.aeu* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAev(graphics.aev* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAew(graphics.aew* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAex(graphics.aex* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAey(graphics.aey* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAez(graphics.aez* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfa(graphics.afa* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfb(graphics.afb* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfc(graphics.afc* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfd(graphics.afd* target, std.CallbackToken token) {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfe(graphics.afe* target, std.CallbackToken token) {
        return true;
    }

    /// <summary>
    /// Hands back the pointer it receives, null included. The Return helpers through ReturnAld do
    /// the same for their own types.
    /// </summary>
    internal static unsafe std.ajz* ReturnAjz(std.ajz* _Arg) {
        return _Arg;
    }

    internal static unsafe std.aka* ReturnAka(std.aka* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akb* ReturnAkb(std.akb* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akc* ReturnAkc(std.akc* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akd* ReturnAkd(std.akd* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ake* ReturnAke(std.ake* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akf* ReturnAkf(std.akf* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akg* ReturnAkg(std.akg* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akh* ReturnAkh(std.akh* _Arg) {
        return _Arg;
    }

    internal static unsafe std.aki* ReturnAki(std.aki* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akj* ReturnAkj(std.akj* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akk* ReturnAkk(std.akk* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akl* ReturnAkl(std.akl* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akm* ReturnAkm(std.akm* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akn* ReturnAkn(std.akn* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ako* ReturnAko(std.ako* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akp* ReturnAkp(std.akp* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akq* ReturnAkq(std.akq* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akr* ReturnAkr(std.akr* _Arg) {
        return _Arg;
    }

    internal static unsafe std.aks* ReturnAks(std.aks* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akt* ReturnAkt(std.akt* _Arg) {
        return _Arg;
    }

    internal static unsafe std.aku* ReturnAku(std.aku* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akv* ReturnAkv(std.akv* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akw* ReturnAkw(std.akw* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akx* ReturnAkx(std.akx* _Arg) {
        return _Arg;
    }

    internal static unsafe std.aky* ReturnAky(std.aky* _Arg) {
        return _Arg;
    }

    internal static unsafe std.akz* ReturnAkz(std.akz* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ala* ReturnAla(std.ala* _Arg) {
        return _Arg;
    }

    internal static unsafe std.alb* ReturnAlb(std.alb* _Arg) {
        return _Arg;
    }

    internal static unsafe std.alc* ReturnAlc(std.alc* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ald* ReturnAld(std.ald* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns null whatever self and type are, so a caller looking up a type through this entry
    /// always gets no result.
    /// </summary>
    internal static unsafe void* NullRefCountBase(std._Ref_count_base* self, type_info* type) {
        return null;
    }

    /// <summary>
    /// The body is empty, so any call, with any pair of pointers, has no effect.
    /// </summary>
    internal static unsafe void NoOpPointers(void* first, void* second) {
    }

    /// <summary>
    /// Reads only the first byte of the state as signed. Any nonzero byte counts as dirty, so both
    /// 1 and -1 give true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDirty(global::@base.graphics.DirtyState_t* state) {
        return *((sbyte*)state)!=0;
    }

    /// <summary>
    /// Clears the info pointer at offset 0 and the count block at offset 4. This gives an empty
    /// handle: HasAmnInfo reports false for it and ReleaseAmn skips it.
    /// </summary>
    internal static unsafe std.amn* InitializeAmn(std.amn* self) {
        *((int*)self) = 0;
        *((int*)((byte*)self + 4)) = 0;
        return self;
    }

    /// <summary>
    /// The count block at offset 4 is passed to DecrementReference only when it is nonzero, so an empty handle
    /// releases nothing. The object pointer itself is left untouched.
    /// </summary>
    internal static unsafe void ReleaseAmn(std.amn* self) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
    }

    /// <summary>
    /// Returns the stored pointer and leaves the count block alone, so the caller gets a borrowed
    /// pointer that stays valid only while the handle holds it.
    /// </summary>
    internal static unsafe video.Tag_t.Info_t* GetAmnInfo(std.amn* self) {
        return *((video.Tag_t.Info_t**)self);
    }

    /// <summary>
    /// Same read as GetAmnInfo, the word at offset 0 taken as a pointer.
    /// </summary>
    internal static unsafe video.Tag_t.Info_t* GetAmnInfoAlt(std.amn* self) {
        return *((video.Tag_t.Info_t**)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasAmnInfo(std.amn* self) {
        // Tests the whole 4-byte word at offset 0, not a single byte, so any non-null info pointer
        // gives true.
        sbyte present = *((int*)self)!=0 ? (sbyte)1 : (sbyte)0;
        return present!=0;
    }

    /// <summary>
    /// Swaps the count words first and then the info pointers, so each handle ends up with the
    /// other's complete pair. No count is raised or lowered, so ownership simply moves with the
    /// pair. If self and _Other are the same address, both swaps leave it unchanged.
    /// </summary>
    internal static unsafe void SwapAmn(std.amn* self, std.amn* _Other) {
        video.Tag_t.Info_t* info;
        std._Ref_count_base* rep = *((std._Ref_count_base**)((byte*)self + 4));
        *((std._Ref_count_base**)((byte*)self + 4)) = *((std._Ref_count_base**)((byte*)_Other + 4));
        *((std._Ref_count_base**)((byte*)_Other + 4)) = rep;
        info = *((video.Tag_t.Info_t**)self);
        *((video.Tag_t.Info_t**)self) = *((video.Tag_t.Info_t**)_Other);
        *((video.Tag_t.Info_t**)_Other) = info;
    }

    /// <summary>
    /// Same two-word clearing as InitializeAmn, giving an empty amq handle that ReleaseAmq skips.
    /// </summary>
    internal static unsafe std.amq* InitializeAmq(std.amq* self) {
        *((int*)self) = 0;
        *((int*)((byte*)self + 4)) = 0;
        return self;
    }

    /// <summary>
    /// Borrowed read of the pointer at offset 0. The count is not changed.
    /// </summary>
    internal static unsafe video.Tag_t.Info_t* GetAmqInfo(std.amq* self) {
        return *((video.Tag_t.Info_t**)self);
    }

    /// <summary>
    /// Mirrors ReleaseAmn. A zero count word means an empty handle, and nothing is passed on.
    /// </summary>
    internal static unsafe void ReleaseAmq(std.amq* self) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
    }

    /// <summary>
    /// Reinterprets the amr address as aml. No copy is made.
    /// </summary>
    internal static unsafe std.aml* AsAmlPointer(std.amr* self) {
        return (std.aml*)self;
    }

    /// <summary>
    /// Same exchange as SwapAmn: count words first, then pointers, with no change to any count.
    /// </summary>
    internal static unsafe void SwapAmq(std.amq* self, std.amq* _Right) {
        video.Tag_t.Info_t* info;
        std._Ref_count_base* rep = *((std._Ref_count_base**)((byte*)self + 4));
        *((std._Ref_count_base**)((byte*)self + 4)) = *((std._Ref_count_base**)((byte*)_Right + 4));
        *((std._Ref_count_base**)((byte*)_Right + 4)) = rep;
        info = *((video.Tag_t.Info_t**)self);
        *((video.Tag_t.Info_t**)self) = *((video.Tag_t.Info_t**)_Right);
        *((video.Tag_t.Info_t**)_Right) = info;
    }

    /// <summary>
    /// Exchanges only the two pointer values. No count block is involved, so any ownership stays
    /// where it was.
    /// </summary>
    internal static unsafe void SwapInfoPointers(video.Tag_t.Info_t** _Left, video.Tag_t.Info_t** _Right) {
        video.Tag_t.Info_t* info = *((video.Tag_t.Info_t**)_Left);
        *((video.Tag_t.Info_t**)_Left) = *((video.Tag_t.Info_t**)_Right);
        *((video.Tag_t.Info_t**)_Right) = info;
    }

    internal static unsafe std.amm* ReturnAmm(std.amm* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Clears self before anything else, so ivx is handed an empty destination rather than stale
    /// words.
    /// </summary>
    internal static unsafe std.amn* MoveAmnFrom(std.amn* self, std.amm* _Right) {
        *((int*)self) = 0;
        *((int*)((byte*)self + 4)) = 0;
        // The pointer is read and then nulled in the source, so _Right no longer holds it once ivx
        // is called.
        video.Tag_t.Info_t* info = *((video.Tag_t.Info_t**)_Right);
        *((video.Tag_t.Info_t**)_Right) = null;
        // The aml value is read from _Right after its first word has been cleared, so the copy
        // passed here already has a null first word. The taken pointer travels separately as info.
        ivx(self, info, *((std.aml*)_Right));
        return self;
    }

    internal static unsafe video.Tag_t.Info_t** ReturnInfoPointer(video.Tag_t.Info_t** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns the stored pointer and leaves null in its place. A second call on the same self
    /// returns null.
    /// </summary>
    internal static unsafe video.Tag_t.Info_t* TakeInfo(std.amm* self) {
        video.Tag_t.Info_t* info = *((video.Tag_t.Info_t**)self);
        *((video.Tag_t.Info_t**)self) = null;
        return info;
    }

    /// <summary>
    /// The old count word is passed to DecrementReference before the new pair is stored, so the
    /// previous reference is let go first. The count block is written before the pointer. Passing a
    /// null _Rx and a null _Px leaves an empty handle.
    /// </summary>
    internal static unsafe void ResetAmn(std.amn* self, video.Tag_t.Info_t* _Px, std._Ref_count_base* _Rx) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
        *((std._Ref_count_base**)((byte*)self + 4)) = _Rx;
        *((video.Tag_t.Info_t**)self) = _Px;
    }

    /// <summary>
    /// Same order as ResetAmn: release the old nonzero count word, then store the new count block
    /// and the new pointer.
    /// </summary>
    internal static unsafe void ResetAmq(std.amq* self, video.Tag_t.Info_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
        *((std._Ref_count_base**)((byte*)self + 4)) = _Other_rep;
        *((video.Tag_t.Info_t**)self) = _Other_ptr;
    }

    /// <summary>
    /// Writes _Value into the word at _Counter through an int view of the same 4 bytes.
    /// </summary>
    internal static unsafe void SetCounter(uint* _Counter, uint _Value) {
        *((int*)_Counter) = ((int)(_Value));
    }

    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe notification.InfoIntf_t* ReturnInfoIntf(notification.InfoIntf_t* self, notification.InfoIntf_t* other) {
        return self;
    }

    /// <summary>
    /// With t=5, b=10, c=20 and d=10, the result is 5*20/10+10=20. Every Ease function takes t, b,
    /// c and d in this role: t=0 gives b and t=d gives b+c.
    /// </summary>
    internal static unsafe float EaseLinear(global::graphics.EaseCurveHandle01* h, float t, float b, float c, float d) {
        return ((float)((((double)t)*(c))/d+b));
    }

    /// <summary>
    /// t is first made relative to d. At t/d=0.5 the result is 0.25c+b, so the curve starts slow.
    /// </summary>
    internal static unsafe float EaseQuadraticIn(global::graphics.EaseCurveHandle02* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)(((double)t)*(c)*t+b));
    }

    /// <summary>
    /// At t/d=0.5 with b=0 and c=10, the result is 0-0.5*10*(0.5-2)=7.5, so the value moves fast
    /// early.
    /// </summary>
    internal static unsafe float EaseQuadraticOut(global::graphics.EaseCurveHandle03* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)(((double)b)-((double)t)*(c)*(t-2d)));
    }

    /// <summary>
    /// Scaling by d/2 puts the first half of the duration in 0 to 1 and the second half in 1 to 2.
    /// The branch below picks the half.
    /// </summary>
    internal static unsafe float EaseQuadraticInOut(global::graphics.EaseCurveHandle04* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            return ((float)(((double)c*0.5)*((double)t)*((double)t)+b));
        }
        // Second half, shifted back to 0 to 1. For d=10, t=7.5: t becomes 1.5 and then 0.5, giving
        // (0.5-2)*0.5-1=-1.75, so the result is b+1.75*c/2, which is 8.75 when b=0 and c=10. At
        // t=d the result is b+c.
        t = t-1;
        return ((float)(((double)b)-((t-2d)*t-1)*((double)c*0.5)));
    }

    /// <summary>
    /// Shifting to t/d-1 makes t run from -1 to 0. At t=0 that gives (-1+1)*c+b=b, and at t=d it
    /// gives c+b.
    /// </summary>
    internal static unsafe float EaseCubicOut(global::graphics.EaseCurveHandle05* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d))-1;
        double time = t;
        return ((float)((time*time*t+1)*c+b));
    }

    /// <summary>
    /// At t/d=0.5 the result is 0.125c+b.
    /// </summary>
    internal static unsafe float EaseCubicIn(global::graphics.EaseCurveHandle06* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)(((double)t)*(c)*t*t+b));
    }

    /// <summary>
    /// The first half uses a scaled cube. Its value at the midpoint, c/2+b, matches the start of
    /// the second half.
    /// </summary>
    internal static unsafe float EaseCubicInOut(global::graphics.EaseCurveHandle07* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            return ((float)(((double)c*0.5)*((double)t)*((double)t)*((double)t)+b));
        }
        // The shift by 2 makes t run from -1 to 0 in the second half, so at t=d the result is
        // (0+2)*c/2+b=b+c.
        t = t-2;
        double time = t;
        return ((float)(((double)t*(time*time)+2)*((double)c*0.5)+b));
    }

    /// <summary>
    /// At t/d=0.5 the result is 0.0625c+b.
    /// </summary>
    internal static unsafe float EaseQuarticIn(global::graphics.EaseCurveHandle08* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)(((double)t)*(c)*t*t*t+b));
    }

    /// <summary>
    /// t runs from -1 to 0. At t=0, (1-1)*c leaves b. At t=d, -(0-1)*c gives b+c.
    /// </summary>
    internal static unsafe float EaseQuarticOut(global::graphics.EaseCurveHandle09* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d))-1;
        double time = t;
        return ((float)(((double)b)-((time*time*t*t-1))*c));
    }

    /// <summary>
    /// Same halving as the other InOut curves. In the second half, t from -1 to 0 turns
    /// -(t^4-2)*c/2 into c/2 up to c above b.
    /// </summary>
    internal static unsafe float EaseQuarticInOut(global::graphics.EaseCurveHandle10* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            return ((float)(((double)c*0.5)*((double)t)*((double)t)*((double)t)*((double)t)+b));
        }
        t = t-2;
        double time = t;
        return ((float)(((double)b)-(time*time*t*t-2)*((double)c*0.5)));
    }

    /// <summary>
    /// At t/d=0.5 the result is 0.03125c+b.
    /// </summary>
    internal static unsafe float EaseQuinticIn(global::graphics.EaseCurveHandle11* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)(((double)t)*(c)*t*t*t*t+b));
    }

    /// <summary>
    /// The odd power keeps the sign of t. t from -1 to 0 takes t^5+1 from 0 to 1.
    /// </summary>
    internal static unsafe float EaseQuinticOut(global::graphics.EaseCurveHandle12* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d))-1;
        double time = t;
        return ((float)((time*time*t*t*t+1)*c+b));
    }

    /// <summary>
    /// In the second half, t^5+2 runs from 1 to 2, so the result moves from b+c/2 to b+c.
    /// </summary>
    internal static unsafe float EaseQuinticInOut(global::graphics.EaseCurveHandle13* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            return ((float)(((double)c*0.5)*((double)t)*((double)t)*((double)t)*((double)t)*((double)t)+b));
        }
        t = t-2;
        double time = t;
        return ((float)((time*time*t*t*t+2)*((double)c*0.5)+b));
    }

    /// <summary>
    /// At t=0 the cosine is 1, so c-c+b gives b.
    /// </summary>
    internal static unsafe float EaseSineIn(global::graphics.EaseCurveHandle14* h, float t, float b, float c, float d) {
        double change = c;
        return ((float)(change-((float)global::System.Math.Cos(((double)t)/d*(Module1.exz*0.5)))*change+b));
    }

    /// <summary>
    /// At t=0 the sine is 0, so the result is b.
    /// </summary>
    internal static unsafe float EaseSineOut(global::graphics.EaseCurveHandle15* h, float t, float b, float c, float d) {
        return ((float)((((float)(global::System.Math.Sin(((double)t)/d*(Module1.exz*0.5))))*((double)c))+b));
    }

    /// <summary>
    /// No normalization step is taken. t/d goes straight into the cosine, and at t=0 the result is
    /// b-(1-1)*c/2=b.
    /// </summary>
    internal static unsafe float EaseSineInOut(global::graphics.EaseCurveHandle16* h, float t, float b, float c, float d) {
        return ((float)(((double)b)-((float)((global::System.Math.Cos(t*Module1.exz/d))-1)*((double)c*0.5))));
    }

    /// <summary>
    /// At t=d the exponent is 0, so the result is c+b. At t=0 the exponent is -10, so the result is
    /// b+c/1024 rather than exactly b.
    /// </summary>
    internal static unsafe float EaseExpoIn(global::graphics.EaseCurveHandle17* h, float t, float b, float c, float d) {
        return ((float)((((float)(global::System.Math.Pow(2, (float)(((((double)t)/d)-1)*10))))*((double)c))+b));
    }

    /// <summary>
    /// At t=0 the result is b. At t=d the result is b+c*(1-1/1024).
    /// </summary>
    internal static unsafe float EaseExpoOut(global::graphics.EaseCurveHandle18* h, float t, float b, float c, float d) {
        return ((float)((((float)(1-(global::System.Math.Pow(2, (float)(t*-10d/d)))))*((double)c))+b));
    }

    /// <summary>
    /// In the first half the exponent (t-1)*10 runs from -10 to 0, reaching b+c/2 at the midpoint.
    /// </summary>
    internal static unsafe float EaseExpoInOut(global::graphics.EaseCurveHandle19* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            return ((float)(((float)(global::System.Math.Pow(2, (float)((t-1d)*10d))))*((double)c*0.5)+b));
        }
        t = t-1;
        return ((float)(((float)(2-(global::System.Math.Pow(2, (float)(t*-10)))))*((c*0.5))+b));
    }

    /// <summary>
    /// At t=0 the root is 1 and the result is b. At t=d the root is 0 and the result is b+c. Once
    /// t/d exceeds 1, Math.Sqrt gets a negative argument and yields NaN.
    /// </summary>
    internal static unsafe float EaseCircIn(global::graphics.EaseCurveHandle20* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        double time = t;
        return ((float)(((double)b)-(((float)(global::System.Math.Sqrt((float)(1-time*time))))-1)*((double)c)));
    }

    /// <summary>
    /// t runs from -1 to 0, so the root climbs from 0 to 1 and the result from b to b+c.
    /// </summary>
    internal static unsafe float EaseCircOut(global::graphics.EaseCurveHandle21* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d))-1;
        double time = t;
        return ((float)((float)((global::System.Math.Sqrt((float)(1-time*time))))*((double)c)+b));
    }

    /// <summary>
    /// Each half is a scaled circle, and each meets b+c/2 at the midpoint.
    /// </summary>
    internal static unsafe float EaseCircInOut(global::graphics.EaseCurveHandle22* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            double early = t;
            return ((float)(((double)b)-(((float)(global::System.Math.Sqrt((float)(1-early*early))))-1)*((double)c*0.5)));
        }
        t = t-2;
        double late = t;
        return ((float)(((float)((global::System.Math.Sqrt((float)(1-late*late))))+1)*((double)c*0.5)+b));
    }

    /// <summary>
    /// The exact comparisons catch only t equal to 0 or to d. Any other time, even one very close
    /// to either end, goes through the oscillating formula.
    /// </summary>
    internal static unsafe float EaseElasticIn(global::graphics.EaseCurveHandle23* h, float t, float b, float c, float d) {
        if (t==0) {
            return ((float)(b));
        }
        t = ((float)(((double)t)/d));
        if (t==1) {
            return ((float)(((double)b)+((double)c)));
        }
        // period and shift are derived from d alone, so a longer duration stretches each swing.
        // For d=1 they are 0.3 and 0.075.
        float period = d*0.3f;
        float shift = period*0.25f;
        t = t-1;
        return ((float)(((double)b)-(float)(global::System.Math.Sin((((double)t)*d-shift)*(Module1.exz*2)/period)*(float)(global::System.Math.Pow(2, (double)(t*10f))*c))));
    }

    /// <summary>
    /// Same exact end checks as EaseElasticIn. Between the ends, the 2^(-10t) factor shrinks the
    /// swing around b+c as t nears d.
    /// </summary>
    internal static unsafe float EaseElasticOut(global::graphics.EaseCurveHandle24* h, float t, float b, float c, float d) {
        if (t==0) {
            return ((float)(b));
        }
        t = ((float)(((double)t)/d));
        if (t==1) {
            return ((float)(((double)b)+((double)c)));
        }
        float period = d*0.3f;
        float shift = period*0.25f;
        return ((float)(global::System.Math.Sin((((double)t)*d-shift)*(Module1.exz*2)/period)*(global::System.Math.Pow(2, (double)(t*-10f))*c)+c+b));
    }

    /// <summary>
    /// The end check compares the scaled t with 2, which is exactly the case t=d.
    /// </summary>
    internal static unsafe float EaseElasticInOut(global::graphics.EaseCurveHandle25* h, float t, float b, float c, float d) {
        if (t==0) {
            return ((float)(b));
        }
        t = ((float)(((double)t)/(d*0.5)));
        if (t==2) {
            return ((float)(((double)b)+((double)c)));
        }
        // The double literal stretches the period beyond that of the one-sided elastic curves. For
        // d=1 the period is about 0.45.
        float period = (float)(d*0.45000001788139343);
        float shift = period*0.25f;
        if (t<1) {
            t = t-1;
            return ((float)(b-global::System.Math.Sin((((double)t)*d-shift)*(Module1.exz*2)/period)*(float)(global::System.Math.Pow(2, (double)(t*10f))*c)*0.5));
        }
        t = t-1;
        return ((float)(global::System.Math.Sin((((double)t)*d-shift)*(Module1.exz*2)/period)*(float)(global::System.Math.Pow(2, (double)(t*-10f))*c)*0.5+c+b));
    }

    /// <summary>
    /// The normalized time picks one of four arcs, each a parabola of the same width meeting a
    /// higher floor. For t/d=0.5 the second arc applies: t becomes -0.04545, 7.5625*t*t+0.75 is
    /// about 0.7656, and the result is b+0.7656c.
    /// </summary>
    internal static unsafe float EaseBounceOut(global::graphics.EaseCurveHandle26* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        if (t<0.36363637f) {
            return ((float)((((double)t)*(7.5625))*t*((double)c)+b));
        } else if (t<0.72727275f) {
            t = t-0.54545456f;
            return ((float)((((double)t)*(7.5625)*t+0.75)*((double)c)+b));
        } else if (t<0.9090909090909091) {
            t = ((float)(((double)t)-0.8181818127632141));
            return ((float)((((double)t)*(7.5625)*t+0.9375)*((double)c)+b));
        } else {
            t = ((float)(((double)t)-0.9545454382896423));
            return ((float)((((double)t)*(7.5625)*t+0.984375)*((double)c)+b));
        }
    }

    /// <summary>
    /// By its formula this curve overshoots past the end. t/d=0.5 gives t=-0.5 and
    /// (-1.35079+1.70158)*0.25+1, about 1.0877, so the result is b+1.0877c. At t=0 and at t=d the
    /// result is b and b+c.
    /// </summary>
    internal static unsafe float EaseBackIn(global::graphics.EaseCurveHandle29* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d-1));
        double time = t;
        return ((float)((((t*2.701580047607422)+1.7015800476074219)*(time*time)+1)*((double)c)+b));
    }

    /// <summary>
    /// This curve dips before it rises. At t/d=0.5 the factor 0.25*(1.35079-1.70158) is about
    /// -0.0877, so the value falls below b. At t=d, c*(2.70158-1.70158) gives b+c.
    /// </summary>
    internal static unsafe float EaseBackOut(global::graphics.EaseCurveHandle30* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/d));
        return ((float)((((double)t)*(c))*t*((t*2.701580047607422)-1.7015800476074219)+b));
    }

    /// <summary>
    /// In both halves the larger constants deepen the dip and the overshoot. At t=d the second
    /// branch has t=0, so the result is 2*c/2+b=b+c.
    /// </summary>
    internal static unsafe float EaseBackInOut(global::graphics.EaseCurveHandle31* h, float t, float b, float c, float d) {
        t = ((float)(((double)t)/(d*0.5)));
        if (t<1) {
            double early = t;
            return ((float)(((t*3.594909429550171-2.594909429550171)*(early*early))*((double)c*0.5)+b));
        }
        t = t-2;
        double late = t;
        return ((float)(((t*3.594909429550171+2.594909429550171)*(late*late)+2)*((double)c*0.5)+b));
    }

    /// <summary>
    /// Only the 4-byte field at offset 4 is copied. The word at offset 0 in self is left as it was.
    /// </summary>
    internal static unsafe notification.Info_t* CopyNotificationInfo(notification.Info_t* self, notification.Info_t* source) {
        *((int*)((byte*)self + 4)) = *((int*)((byte*)source + 4));
        return self;
    }

    /// <summary>
    /// Returns the address of the string field at offset 8 inside the info. No copy is made, so it
    /// lives only as long as the notification does.
    /// </summary>
    internal static unsafe std.NativeString* GetProjectChangedPayload(video.ProjectChangedNotificationInfo_t* self) {
        return (std.NativeString*)((byte*)self + 8);
    }

    /// <summary>
    /// Reads the uint at offset 32, the field just before the one GetNewProjectIndex reads.
    /// </summary>
    internal static unsafe uint GetOldProjectIndex(video.ProjectIndexChangedNotificationInfo_t* self) {
        return *((uint*)((byte*)self + 32));
    }

    /// <summary>
    /// Reads the uint at offset 36.
    /// </summary>
    internal static unsafe uint GetNewProjectIndex(video.ProjectIndexChangedNotificationInfo_t* self) {
        return *((uint*)((byte*)self + 36));
    }

    /// <summary>
    /// This is the same layout as the tag handles: the clip pointer at offset 0 and the count block
    /// at offset 4, released through DecrementReference only when nonzero.
    /// </summary>
    internal static unsafe void ReleaseSh(std.ClipSharedHandle* self) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
    }

    /// <summary>
    /// Borrowed pointer from offset 0. The count block is not touched.
    /// </summary>
    internal static unsafe video.ClipIntf_t* GetClipIntf(std.ClipSharedHandle* self) {
        return *((video.ClipIntf_t**)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasClipIntf(std.ClipSharedHandle* self) {
        // Tests the whole 4-byte word at offset 0. Any non-null clip pointer gives true.
        sbyte present = *((int*)self)!=0 ? (sbyte)1 : (sbyte)0;
        return present!=0;
    }

    /// <summary>
    /// Same two-word layout and release rule as ReleaseSh: a zero count word is skipped.
    /// </summary>
    internal static unsafe void ReleaseSb(std.MusicSharedHandle* self) {
        uint counter = *((uint*)((byte*)self + 4));

        if (counter!=0) {
            DecrementReference(counter);
        }
    }

    /// <summary>
    /// Borrowed pointer from offset 0 of the music handle.
    /// </summary>
    internal static unsafe video.MusicIntf_t* GetMusicIntf(std.MusicSharedHandle* self) {
        return *((video.MusicIntf_t**)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasMusicIntf(std.MusicSharedHandle* self) {
        // Nonzero pointer word at offset 0 means a music object is held.
        sbyte present = *((int*)self)!=0 ? (sbyte)1 : (sbyte)0;
        return present!=0;
    }
}
