/*
 * Stand-in for the Windows user32 entry points that Form1's timer calls. Windows is the host
 * that can't be had here, so the edit-control messages and the caret are answered from the
 * Windows Forms text box itself, reached through the Mono runtime that loaded this library
 * (its embedding API, exported by the mono executable):
 *   EM_LINEFROMCHAR  the 0-based line holding a character (wParam -1: the caret's);
 *   EM_LINEINDEX     the index of the first character of the caret's line (wParam -1);
 *   EM_GETFIRSTVISIBLELINE  the 0-based first visible line;
 *   GetCaretPos      the caret of the focused text box, in its client pixels ((0, 0) for another control).
 * Other messages answer 0. WTE.exe.config maps User32.Dll to this library.
 */
#include <string.h>

typedef struct { int x; int y; } POINTAPI;

#define EM_LINEINDEX 0xBB
#define EM_LINEFROMCHAR 0xC9
#define EM_GETFIRSTVISIBLELINE 0xCE

extern void *mono_image_loaded(const char *name);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_object_get_virtual_method(void *obj, void *method);
extern void *mono_object_get_class(void *obj);
extern int mono_class_is_subclass_of(void *klass, void *klass_c, int check_interfaces);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
extern void *mono_object_unbox(void *obj);
extern void *mono_class_get_field_from_name(void *klass, const char *name);
extern void mono_field_get_value(void *obj, void *field, void *value);

static void *forms_class(const char *name)
{
    return mono_class_from_name(mono_image_loaded("System.Windows.Forms"), "System.Windows.Forms", name);
}

/* Calls a member of System.Windows.Forms on obj (NULL for a static one) and returns the boxed result. */
static void *call(const char *klass, const char *name, void *obj, void **args, int count)
{
    void *method = mono_class_get_method_from_name(forms_class(klass), name, count);
    void *exc = NULL;
    void *result;
    if (obj != NULL)
        method = mono_object_get_virtual_method(obj, method);
    result = mono_runtime_invoke(method, obj, args, &exc);
    return exc == NULL ? result : NULL;
}

static int call_int(const char *name, void *box, void **args, int count)
{
    void *result = call("TextBoxBase", name, box, args, count);
    return result == NULL ? 0 : *(int *)mono_object_unbox(result);
}

/* The text box's scroll offset in pixels: its document's viewport_x or viewport_y. */
static int scrolled(void *box, const char *name)
{
    void *document = NULL;
    int value = 0;
    mono_field_get_value(box, mono_class_get_field_from_name(forms_class("TextBoxBase"), "document"), &document);
    mono_field_get_value(document, mono_class_get_field_from_name(mono_object_get_class(document), name), &value);
    return value;
}

/* Mono counts lines from 1 where Windows counts from 0. */
static int line_from_char(void *box, int index)
{
    void *args[] = { &index };
    return call_int("GetLineFromCharIndex", box, args, 1) - 1;
}

/* The text box behind a window handle, or NULL. */
static void *text_box(void *hWnd)
{
    void *args[] = { &hWnd };
    void *control = call("Control", "FromHandle", NULL, args, 1);
    if (control == NULL || !mono_class_is_subclass_of(mono_object_get_class(control), forms_class("TextBoxBase"), 0))
        return NULL;
    return control;
}

static int send_message(void *hWnd, int msg, int wParam, int lParam)
{
    void *box = text_box(hWnd);
    POINTAPI top;
    void *at[] = { &top };
    (void)lParam;
    if (box == NULL)
        return 0;
    switch (msg) {
    case EM_LINEFROMCHAR:
        return line_from_char(box, wParam == -1 ? call_int("get_SelectionStart", box, NULL, 0) : wParam);
    case EM_LINEINDEX:
        return call_int("GetFirstCharIndexOfCurrentLine", box, NULL, 0);
    case EM_GETFIRSTVISIBLELINE:
        /* Mono's GetCharIndexFromPosition takes a point in the whole text, not in the view. */
        top.x = 0;
        top.y = scrolled(box, "viewport_y");
        return line_from_char(box, call_int("GetCharIndexFromPosition", box, at, 1));
    }
    return 0;
}

/* Both names lead to one static function, so that neither resolves to another library's export. */
int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return send_message(hWnd, msg, wParam, lParam);
}

int SendMessageA(void *hWnd, int msg, int wParam, int lParam)
{
    return send_message(hWnd, msg, wParam, lParam);
}

long GetCaretPos(POINTAPI *point)
{
    void *focus = call("XplatUI", "GetFocus", NULL, NULL, 0);
    void *box = focus == NULL ? NULL : text_box(*(void **)mono_object_unbox(focus));
    void *position;
    int index;
    void *args[] = { &index };
    point->x = 0;
    point->y = 0;
    if (box == NULL)
        return 1;
    index = call_int("get_SelectionStart", box, NULL, 0);
    position = call("TextBoxBase", "GetPositionFromCharIndex", box, args, 1);
    if (position == NULL)
        return 1;
    /* Mono's GetPositionFromCharIndex adds the scroll offset where Windows subtracts it. */
    memcpy(point, mono_object_unbox(position), sizeof(POINTAPI));
    point->x -= 2 * scrolled(box, "viewport_x");
    point->y -= 2 * scrolled(box, "viewport_y");
    return 1;
}
