// Shared by the admin pages: fills #menus with the page's toolbar buttons ({name: text}) and hands
// a click on one to the page's handler of the same name.
function pageMenus(buttons, handlers) {
    $.each(buttons, function (name, text) {
        $('<button class="layui-btn layui-btn-sm" />').text(text).attr('name', name).appendTo('#menus');
    });
    $('#menus').on('click', 'button', function () {
        handlers[this.name]();
    });
}
