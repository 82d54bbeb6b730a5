// Stand-in for CKFinder, a file-browser product that no registry serves: the page only calls
// CKFinder.setupCKEditor(editor, basePath); with no file browser there is nothing to hook into the editor.
var CKFinder = {
    setupCKEditor: function (editor, basePath) { }
};
